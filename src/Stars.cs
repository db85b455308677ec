/*
 * Shows a star rating on this object's renderer and keeps one rating per slot in
 * PreviewLabs.PlayerPrefs under keys "SavedStars"+index. Start reloads every slot, hides the
 * renderer, then applies the slot matching IdStar through SetStar. SetStar picks the texture,
 * writes the value back to its slot and key, then flushes. SavedStar must already have entries,
 * since loading only fills existing ones.
 */
using UnityEngine;
using System.Collections.Generic;

public class Stars : MonoBehaviour {
	public List<Texture2D> StarsTxt;
	public GameObject Score;
	
	private ScoreManager ScoreScript;
	
	public int IdStar;
	public List<int> SavedStar;

	private int LevelStar;

	void Start () {
		LoadStarsData(); // Metodo que carga los datos de estrellas guardados

		renderer.enabled = false; //Estrellas desactivadas por default

		// Applies only SavedStar[IdStar]; if IdStar is not below Count, nothing is applied and the
		// renderer stays hidden.
		for (int P=0;P<SavedStar.Count;P++){

			if(IdStar == P){
				SetStar(SavedStar[P]);
			}
		};
	}

	/// <summary>
	/// Example: SetStar(2) shows StarsTxt[1] and stores 2 in SavedStar[IdStar]; values other than 0
	/// to 3 leave the renderer unchanged but are still stored.
	/// </summary>
	public void SetStar(int cuantity){

		if(cuantity == 0){
			renderer.enabled = false;
		}

		if(cuantity == 1){
			renderer.enabled = true;
			renderer.material.mainTexture = StarsTxt[0];
		}

		if(cuantity == 2){
			renderer.enabled = true;
			renderer.material.mainTexture = StarsTxt[1];
		}

		if(cuantity == 3){
			renderer.enabled = true;
			renderer.material.mainTexture = StarsTxt[2];
		}
				// Only slots 0 to 10 are written; the key matches the one LoadStarsData reads.
				if(IdStar == 0){
					SavedStar[0] = cuantity;
					PreviewLabs.PlayerPrefs.SetInt("SavedStars0",SavedStar[0]);
				}
				if(IdStar == 1){
					SavedStar[1] = cuantity;
					PreviewLabs.PlayerPrefs.SetInt("SavedStars1",SavedStar[1]);
				}
				if(IdStar == 2){
					SavedStar[2] = cuantity;
					PreviewLabs.PlayerPrefs.SetInt("SavedStars2",SavedStar[2]);
				}
				if(IdStar == 3){
					SavedStar[3] = cuantity;
					PreviewLabs.PlayerPrefs.SetInt("SavedStars3",SavedStar[3]);
				}
				if(IdStar == 4){
					SavedStar[4] = cuantity;
					PreviewLabs.PlayerPrefs.SetInt("SavedStars4",SavedStar[4]);
				}
				if(IdStar == 5){
					SavedStar[5] = cuantity;
					PreviewLabs.PlayerPrefs.SetInt("SavedStars5",SavedStar[5]);
				}
				if(IdStar == 6){
					SavedStar[6] = cuantity;
					PreviewLabs.PlayerPrefs.SetInt("SavedStars6",SavedStar[6]);
				}
				if(IdStar == 7){
					SavedStar[7] = cuantity;
					PreviewLabs.PlayerPrefs.SetInt("SavedStars7",SavedStar[7]);
				}
				if(IdStar == 8){
					SavedStar[8] = cuantity;
					PreviewLabs.PlayerPrefs.SetInt("SavedStars8",SavedStar[8]);
				}
				if(IdStar == 9){
					SavedStar[9] = cuantity;
					PreviewLabs.PlayerPrefs.SetInt("SavedStars9",SavedStar[9]);
				}
				if(IdStar == 10){
					SavedStar[10] = cuantity;
					PreviewLabs.PlayerPrefs.SetInt("SavedStars10",SavedStar[10]);
				}
		// Runs even when no slot matched, so the flush always happens.
		SaveStarsData();
	}

	
	void SaveStarsData(){
		PreviewLabs.PlayerPrefs.Flush();
	}
	
	/// <summary>
	/// Overwrites each existing entry from storage; the list length is never changed here.
	/// </summary>
	void LoadStarsData(){
		for (int x=0;x<SavedStar.Count;x++){
			SavedStar[x] = PreviewLabs.PlayerPrefs.GetInt("SavedStars"+x);
		}
	}
}
