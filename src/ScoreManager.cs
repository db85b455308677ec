/*
 * Keeps, for each map and mode, the lowest score and the best star rating of 60 levels, saves them
 * through the aliased PreviewLabs PlayerPrefs store, and drives level icons, level locks and a
 * timed result reveal from them. Start picks a key prefix from the game manager's map and
 * hell-mode flags, loads the saved lists, hides the icons and turns zero times into 900. Each
 * frame Update rates GameManager's static score for its static level against per-level limits and
 * passes the rating to StarRenderer, which keeps and saves only improvements. Update then opens
 * locks and redraws icons from the stored ratings.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using PlayerPrefs = PreviewLabs.PlayerPrefs;

/// <summary>
/// Per-level data lives in inspector-assigned lists indexed by level number, from 1 to 60; index 0
/// is never read or written here. Stars, Locks, TimeScoreList and GetStarsList are indexed up to
/// 60, so each must hold at least 61 entries. StarsTexture is read only at 1 to 3, so it needs at
/// least 4. No list is ever grown here, so a shorter list throws on the first out-of-range index.
/// </summary>
public class ScoreManager : MonoBehaviour {
/// <summary>
/// Found by name in Start. Its GameManager component supplies the map and hell-mode flags that
/// choose Mapstr and, at level 60, decide which Cleared fields get set.
/// </summary>
private GameObject _GameManager;
//static
private GameObject _StaticManager;
/// <summary>
/// Lowest GetScore recorded per level. Start turns any 0 left after loading into 900, and
/// StarRenderer only ever lowers an entry. So the first result below 900 becomes the record, and
/// later ones replace it only when strictly lower.
/// </summary>
public List<int> TimeScoreList;
/// <summary>
/// Best rating per level: 0 when nothing is stored, otherwise 1 to 4 as written by StarRenderer,
/// which only raises it. Any value above 0 opens this level's lock and the next one in Update.
/// Values 2 to 4 also choose the icon texture.
/// </summary>
public List<int> GetStarsList;
/// <summary>
/// One icon object per level. A stored rating of 4, 3 or 2 shows it with StarsTexture[rating - 1],
/// and a rating of 1 hides it.
/// </summary>
public List<GameObject> Stars;
/// <summary>
/// Lock object per level. Update destroys it once this level or the one before it has a rating
/// above 0. Index 1 is never destroyed here.
/// </summary>
public List<GameObject> Locks;
/// <summary>
/// Indexes 1, 2 and 3 hold the icon textures for ratings 2, 3 and 4 respectively.
/// </summary>
public List<Texture2D> StarsTexture;
/// <summary>
/// Rating from the latest Update pass, from 1 for the highest scores up to 4 for the lowest. It
/// must be set before StarRenderer runs, because StarRenderer compares it with the stored rating.
/// </summary>
public int StarsScore;
public int ClearCount;
/// <summary>
/// Prefix of every saved key for this map: M01 to M04, with an H suffix in hell mode. LoadData and
/// SaveData build all 120 keys from it, so it has to be chosen before either runs.
/// </summary>
public string Mapstr;
/// <summary>
/// When true, a rated result starts the delayed activation of ScoreStar1 to ScoreStar3. When false,
/// Update stops all coroutines and deactivates those three objects on every frame.
/// </summary>
public bool ShowTime;
/// <summary>
/// ScoreStar1, ScoreStar2 and ScoreStar3 are activated by the Star1, Star2 and Star3 coroutines
/// after 0.2, 0.35 and 0.5 seconds.
/// </summary>
public GameObject ScoreStar1;
public GameObject ScoreStar2;
public GameObject ScoreStar3;
private MenuScript MenuScript;
private SoundManager SoundScript;

// Use this for initialization
	void Start () {
		// GameObject.Find matches by exact name, so objects named _GameManager and _StaticManager
		// must be in the scene when Start runs. Both references are kept for later use in Update.
		_GameManager = GameObject.Find("_GameManager");
		_StaticManager = GameObject.Find("_StaticManager");
// Each map flag is tested on its own, so if several are true the last one wins. For example, Map1
// and Map3 both true give M03. If none is true, Mapstr keeps its inspector value.
if(_GameManager.GetComponent<GameManager>().HellMode==false){
		if(_GameManager.GetComponent<GameManager>().Map1==true){Mapstr="M01";}
		if(_GameManager.GetComponent<GameManager>().Map2==true){Mapstr="M02";}
		if(_GameManager.GetComponent<GameManager>().Map3==true){Mapstr="M03";}
		if(_GameManager.GetComponent<GameManager>().Map4==true){Mapstr="M04";}}
// Hell mode gets its own prefix, so keys such as M02HGStar07 keep hell-mode progress apart from
// the M02 keys of the normal mode.
if(_GameManager.GetComponent<GameManager>().HellMode==true){
		if(_GameManager.GetComponent<GameManager>().Map1==true){Mapstr="M01H";}
		if(_GameManager.GetComponent<GameManager>().Map2==true){Mapstr="M02H";}
		if(_GameManager.GetComponent<GameManager>().Map3==true){Mapstr="M03H";}
		if(_GameManager.GetComponent<GameManager>().Map4==true){Mapstr="M04H";}}
// Loading must follow the prefix choice, since LoadData reads every key through Mapstr.
LoadData();
// Every level icon starts hidden. Only Update's display pass and StarRenderer re-enable an icon,
// and only for a rating of 2 to 4, so unrated levels stay hidden.
Stars[1].renderer.enabled=false;
Stars[2].renderer.enabled=false;
Stars[3].renderer.enabled=false;
Stars[4].renderer.enabled=false;
Stars[5].renderer.enabled=false;
Stars[6].renderer.enabled=false;
Stars[7].renderer.enabled=false;
Stars[8].renderer.enabled=false;
Stars[9].renderer.enabled=false;
Stars[10].renderer.enabled=false;
Stars[11].renderer.enabled=false;
Stars[12].renderer.enabled=false;
Stars[13].renderer.enabled=false;
Stars[14].renderer.enabled=false;
Stars[15].renderer.enabled=false;
Stars[16].renderer.enabled=false;
Stars[17].renderer.enabled=false;
Stars[18].renderer.enabled=false;
Stars[19].renderer.enabled=false;
Stars[20].renderer.enabled=false;
Stars[21].renderer.enabled=false;
Stars[22].renderer.enabled=false;
Stars[23].renderer.enabled=false;
Stars[24].renderer.enabled=false;
Stars[25].renderer.enabled=false;
Stars[26].renderer.enabled=false;
Stars[27].renderer.enabled=false;
Stars[28].renderer.enabled=false;
Stars[29].renderer.enabled=false;
Stars[30].renderer.enabled=false;
Stars[31].renderer.enabled=false;
Stars[32].renderer.enabled=false;
Stars[33].renderer.enabled=false;
Stars[34].renderer.enabled=false;
Stars[35].renderer.enabled=false;
Stars[36].renderer.enabled=false;
Stars[37].renderer.enabled=false;
Stars[38].renderer.enabled=false;
Stars[39].renderer.enabled=false;
Stars[40].renderer.enabled=false;
Stars[41].renderer.enabled=false;
Stars[42].renderer.enabled=false;
Stars[43].renderer.enabled=false;
Stars[44].renderer.enabled=false;
Stars[45].renderer.enabled=false;
Stars[46].renderer.enabled=false;
Stars[47].renderer.enabled=false;
Stars[48].renderer.enabled=false;
Stars[49].renderer.enabled=false;
Stars[50].renderer.enabled=false;
Stars[51].renderer.enabled=false;
Stars[52].renderer.enabled=false;
Stars[53].renderer.enabled=false;
Stars[54].renderer.enabled=false;
Stars[55].renderer.enabled=false;
Stars[56].renderer.enabled=false;
Stars[57].renderer.enabled=false;
Stars[58].renderer.enabled=false;
Stars[59].renderer.enabled=false;
Stars[60].renderer.enabled=false;
// A time still 0 after loading becomes 900. StarRenderer records a score only when it is strictly
// lower than the entry, so a 0 would block every record. With 900 in place, a first result of 75
// replaces it at once. This runs after LoadData, so a saved 0 is replaced too.
if(TimeScoreList[01]==0){TimeScoreList[01]=900;}
if(TimeScoreList[2]==0){TimeScoreList[2]=900;}
if(TimeScoreList[3]==0){TimeScoreList[3]=900;}
if(TimeScoreList[4]==0){TimeScoreList[4]=900;}
if(TimeScoreList[5]==0){TimeScoreList[5]=900;}
if(TimeScoreList[6]==0){TimeScoreList[6]=900;}
if(TimeScoreList[7]==0){TimeScoreList[7]=900;}
if(TimeScoreList[8]==0){TimeScoreList[8]=900;}
if(TimeScoreList[9]==0){TimeScoreList[9]=900;}
if(TimeScoreList[10]==0){TimeScoreList[10]=900;}
if(TimeScoreList[11]==0){TimeScoreList[11]=900;}
if(TimeScoreList[12]==0){TimeScoreList[12]=900;}
if(TimeScoreList[13]==0){TimeScoreList[13]=900;}
if(TimeScoreList[14]==0){TimeScoreList[14]=900;}
if(TimeScoreList[15]==0){TimeScoreList[15]=900;}
if(TimeScoreList[16]==0){TimeScoreList[16]=900;}
if(TimeScoreList[17]==0){TimeScoreList[17]=900;}
if(TimeScoreList[18]==0){TimeScoreList[18]=900;}
if(TimeScoreList[19]==0){TimeScoreList[19]=900;}
if(TimeScoreList[20]==0){TimeScoreList[20]=900;}
if(TimeScoreList[21]==0){TimeScoreList[21]=900;}
if(TimeScoreList[22]==0){TimeScoreList[22]=900;}
if(TimeScoreList[23]==0){TimeScoreList[23]=900;}
if(TimeScoreList[24]==0){TimeScoreList[24]=900;}
if(TimeScoreList[25]==0){TimeScoreList[25]=900;}
if(TimeScoreList[26]==0){TimeScoreList[26]=900;}
if(TimeScoreList[27]==0){TimeScoreList[27]=900;}
if(TimeScoreList[28]==0){TimeScoreList[28]=900;}
if(TimeScoreList[29]==0){TimeScoreList[29]=900;}
if(TimeScoreList[30]==0){TimeScoreList[30]=900;}
if(TimeScoreList[31]==0){TimeScoreList[31]=900;}
if(TimeScoreList[32]==0){TimeScoreList[32]=900;}
if(TimeScoreList[33]==0){TimeScoreList[33]=900;}
if(TimeScoreList[34]==0){TimeScoreList[34]=900;}
if(TimeScoreList[35]==0){TimeScoreList[35]=900;}
if(TimeScoreList[36]==0){TimeScoreList[36]=900;}
if(TimeScoreList[37]==0){TimeScoreList[37]=900;}
if(TimeScoreList[38]==0){TimeScoreList[38]=900;}
if(TimeScoreList[39]==0){TimeScoreList[39]=900;}
if(TimeScoreList[40]==0){TimeScoreList[40]=900;}
if(TimeScoreList[41]==0){TimeScoreList[41]=900;}
if(TimeScoreList[42]==0){TimeScoreList[42]=900;}
if(TimeScoreList[43]==0){TimeScoreList[43]=900;}
if(TimeScoreList[44]==0){TimeScoreList[44]=900;}
if(TimeScoreList[45]==0){TimeScoreList[45]=900;}
if(TimeScoreList[46]==0){TimeScoreList[46]=900;}
if(TimeScoreList[47]==0){TimeScoreList[47]=900;}
if(TimeScoreList[48]==0){TimeScoreList[48]=900;}
if(TimeScoreList[49]==0){TimeScoreList[49]=900;}
if(TimeScoreList[50]==0){TimeScoreList[50]=900;}
if(TimeScoreList[51]==0){TimeScoreList[51]=900;}
if(TimeScoreList[52]==0){TimeScoreList[52]=900;}
if(TimeScoreList[53]==0){TimeScoreList[53]=900;}
if(TimeScoreList[54]==0){TimeScoreList[54]=900;}
if(TimeScoreList[55]==0){TimeScoreList[55]=900;}
if(TimeScoreList[56]==0){TimeScoreList[56]=900;}
if(TimeScoreList[57]==0){TimeScoreList[57]=900;}
if(TimeScoreList[58]==0){TimeScoreList[58]=900;}
if(TimeScoreList[59]==0){TimeScoreList[59]=900;}
// Level 60 is the last entry defaulted; index 0 keeps whatever the inspector assigned.
if(TimeScoreList[60]==0){TimeScoreList[60]=900;}
	}
	
	// Update is called once per frame
	void Update () {
//1-29
if(GameManager.scorelv>=1){
	// For levels 1 to 29, a score above 10 and up to 60 rates 4, up to 70 rates 3, up to 90 rates
	// 2, and above 90 rates 1. A score of 10 or less matches no test, so nothing is rated or
	// stored. Lower scores earn higher ratings.
	if(GameManager.scorelv<30){
		if(GameManager.GetScore>10){
			// StarsScore is set before StarRenderer because StarRenderer reads it. The matching
			// GetN call then starts one reveal fewer than the rating, here three for a rating of
			// 4.
			if(GameManager.GetScore<=60){StarsScore=4;StarRenderer();Get3();}}}
	if(GameManager.scorelv<30){	
		if(GameManager.GetScore>60){
			// Scores from 61 to 70 rate 3. GetScore 70 passes both > 60 and <= 70, while 71 falls
			// through to the next test. The ranges do not overlap, so at most one branch runs per
			// frame.
			if(GameManager.GetScore<=70){StarsScore=3;StarRenderer();Get2();}}}
	if(GameManager.scorelv<30){
		if(GameManager.GetScore>70){
			// Scores from 71 to 90 rate 2 and start only Get1, a single reveal.
			if(GameManager.GetScore<=90){StarsScore=2;StarRenderer();Get1();}}}
	if(GameManager.scorelv<30){
		if(GameManager.GetScore>90){
			// The lowest rating starts no reveal, but StarRenderer still stores it. So a score of
			// 95 at level 12 gives the level a rating of 1, and that is enough to open the next
			// lock.
			StarsScore=1;StarRenderer();}}}
//31-39
if(GameManager.scorelv>=31){
	// Levels 31 to 39 raise the limits to 90, 100 and 120. Level 30 is left out of both this band
	// and the one above, and is handled by its own exact checks further down.
	if(GameManager.scorelv<40){
		if(GameManager.GetScore>10){
			// A score above 10 and up to 90 rates 4 here. GetScore 80 at level 35 gets the top
			// rating, while the same score at level 20 would rate only 2.
			if(GameManager.GetScore<=90){StarsScore=4;StarRenderer();Get3();}}}
	if(GameManager.scorelv<40){	
		if(GameManager.GetScore>90){
			if(GameManager.GetScore<=100){StarsScore=3;StarRenderer();Get2();}}}
	if(GameManager.scorelv<40){
		if(GameManager.GetScore>100){
			// Scores from 101 to 120 rate 2; anything above 120 reaches the final test and rates
			// 1.
			if(GameManager.GetScore<=120){StarsScore=2;StarRenderer();Get1();}}}
	if(GameManager.scorelv<40){
		if(GameManager.GetScore>120){
			StarsScore=1;StarRenderer();}}}
//41-49
if(GameManager.scorelv>=41){
	// Levels 41 to 49 reuse the 90, 100 and 120 limits of levels 31 to 39. For example, GetScore
	// 95 at level 44 rates 3 and starts two reveals.
	if(GameManager.scorelv<50){
		if(GameManager.GetScore>10){
			if(GameManager.GetScore<=90){StarsScore=4;StarRenderer();Get3();}}}
	if(GameManager.scorelv<50){	
		if(GameManager.GetScore>90){
			if(GameManager.GetScore<=100){StarsScore=3;StarRenderer();Get2();}}}
	if(GameManager.scorelv<50){
		if(GameManager.GetScore>100){
			if(GameManager.GetScore<=120){StarsScore=2;StarRenderer();Get1();}}}
	if(GameManager.scorelv<50){
		if(GameManager.GetScore>120){
			StarsScore=1;StarRenderer();}}}
//51-59
if(GameManager.scorelv>=51){
	// Levels 51 to 59 use limits of 100, 110 and 130. GetScore 120 at level 55 passes only the
	// third test, rates 2 and starts a single reveal.
	if(GameManager.scorelv<60){
		if(GameManager.GetScore>10){
			if(GameManager.GetScore<=100){StarsScore=4;StarRenderer();Get3();}}}
	if(GameManager.scorelv<60){	
		if(GameManager.GetScore>100){
			if(GameManager.GetScore<=110){StarsScore=3;StarRenderer();Get2();}}}
	if(GameManager.scorelv<60){
		if(GameManager.GetScore>110){
			if(GameManager.GetScore<=130){StarsScore=2;StarRenderer();Get1();}}}
	if(GameManager.scorelv<60){
		if(GameManager.GetScore>130){
			StarsScore=1;StarRenderer();}}}
// Levels 30, 40, 50 and 60 sit outside the banded ranges, so each has its own equality checks.
// Level 30 uses limits of 120, 130 and 150.
if(GameManager.scorelv==30){
	if(GameManager.GetScore>10){
		// At level 30 a score of 120 still rates 4, while the same score at level 29 rates 1.
		if(GameManager.GetScore<=120){StarsScore=4;StarRenderer();Get3();}}}
if(GameManager.scorelv==30){	
	if(GameManager.GetScore>120){
		if(GameManager.GetScore<=130){StarsScore=3;StarRenderer();Get2();}}}
if(GameManager.scorelv==30){
	if(GameManager.GetScore>130){
		if(GameManager.GetScore<=150){StarsScore=2;StarRenderer();Get1();}}}
if(GameManager.scorelv==30){
	if(GameManager.GetScore>150){
		StarsScore=1;StarRenderer();}}
// Level 40 uses limits of 150, 160 and 180, so a score of 170 rates 2.
if(GameManager.scorelv==40){
	if(GameManager.GetScore>10){
		if(GameManager.GetScore<=150){StarsScore=4;StarRenderer();Get3();}}}
if(GameManager.scorelv==40){	
	if(GameManager.GetScore>150){
		if(GameManager.GetScore<=160){StarsScore=3;StarRenderer();Get2();}}}
if(GameManager.scorelv==40){
	if(GameManager.GetScore>160){
		if(GameManager.GetScore<=180){StarsScore=2;StarRenderer();Get1();}}}
if(GameManager.scorelv==40){
	if(GameManager.GetScore>180){
		StarsScore=1;StarRenderer();}}
// Level 50 uses the same limits as level 40.
if(GameManager.scorelv==50){
	if(GameManager.GetScore>10){
		if(GameManager.GetScore<=150){StarsScore=4;StarRenderer();Get3();}}}
if(GameManager.scorelv==50){	
	if(GameManager.GetScore>150){
		if(GameManager.GetScore<=160){StarsScore=3;StarRenderer();Get2();}}}
if(GameManager.scorelv==50){
	if(GameManager.GetScore>160){
		if(GameManager.GetScore<=180){StarsScore=2;StarRenderer();Get1();}}}
if(GameManager.scorelv==50){
	if(GameManager.GetScore>180){
		StarsScore=1;StarRenderer();}}		
// Level 60 also uses level 40's limits. A level number of 0 or below, or above 60, matches none of
// the tests in Update, so no rating is computed and StarRenderer never runs.
if(GameManager.scorelv==60){
	if(GameManager.GetScore>10){
		if(GameManager.GetScore<=150){StarsScore=4;StarRenderer();Get3();}}}
if(GameManager.scorelv==60){	
	if(GameManager.GetScore>150){
		if(GameManager.GetScore<=160){StarsScore=3;StarRenderer();Get2();}}}
if(GameManager.scorelv==60){
	if(GameManager.GetScore>160){
		if(GameManager.GetScore<=180){StarsScore=2;StarRenderer();Get1();}}}
if(GameManager.scorelv==60){
	if(GameManager.GetScore>180){
		StarsScore=1;StarRenderer();}}
// Lock removal reads the stored ratings after the rating step, so it already sees anything
// StarRenderer stored earlier in this frame. A rating above 0 at level n destroys Locks[n] and
// Locks[n+1]; level 1 destroys only Locks[2]. Destroy receives the lock's GameObject, so the whole
// object is removed, not just one component.
if(GetStarsList[1]>0){Destroy(Locks[2].gameObject);}
// A level's own lock is also destroyed by its own rating, so a rated level is open even if the
// previous level has no rating.
if(GetStarsList[2]>0){Destroy(Locks[2].gameObject);
					  Destroy(Locks[3].gameObject);}
if(GetStarsList[3]>0){Destroy(Locks[3].gameObject);
					  Destroy(Locks[4].gameObject);}
if(GetStarsList[4]>0){Destroy(Locks[4].gameObject);
					  Destroy(Locks[5].gameObject);}
if(GetStarsList[5]>0){Destroy(Locks[5].gameObject);
					  Destroy(Locks[6].gameObject);}
if(GetStarsList[6]>0){Destroy(Locks[6].gameObject);
					  Destroy(Locks[7].gameObject);}
if(GetStarsList[7]>0){Destroy(Locks[7].gameObject);
					  Destroy(Locks[8].gameObject);}
if(GetStarsList[8]>0){Destroy(Locks[8].gameObject);
					  Destroy(Locks[9].gameObject);}
if(GetStarsList[9]>0){Destroy(Locks[9].gameObject);
					  Destroy(Locks[10].gameObject);}
if(GetStarsList[10]>0){Destroy(Locks[10].gameObject);
					  Destroy(Locks[11].gameObject);}
if(GetStarsList[11]>0){Destroy(Locks[11].gameObject);
					  Destroy(Locks[12].gameObject);}
if(GetStarsList[12]>0){Destroy(Locks[12].gameObject);
					  Destroy(Locks[13].gameObject);}
if(GetStarsList[13]>0){Destroy(Locks[13].gameObject);
					  Destroy(Locks[14].gameObject);}
if(GetStarsList[14]>0){Destroy(Locks[14].gameObject);
					  Destroy(Locks[15].gameObject);}
if(GetStarsList[15]>0){Destroy(Locks[15].gameObject);
					  Destroy(Locks[16].gameObject);}
if(GetStarsList[16]>0){Destroy(Locks[16].gameObject);
					  Destroy(Locks[17].gameObject);}
if(GetStarsList[17]>0){Destroy(Locks[17].gameObject);
					  Destroy(Locks[18].gameObject);}
if(GetStarsList[18]>0){Destroy(Locks[18].gameObject);
					  Destroy(Locks[19].gameObject);}
if(GetStarsList[19]>0){Destroy(Locks[19].gameObject);
					  Destroy(Locks[20].gameObject);}
if(GetStarsList[20]>0){Destroy(Locks[20].gameObject);
					  Destroy(Locks[21].gameObject);}
if(GetStarsList[21]>0){Destroy(Locks[21].gameObject);
					  Destroy(Locks[22].gameObject);}
if(GetStarsList[22]>0){Destroy(Locks[22].gameObject);
					  Destroy(Locks[23].gameObject);}
if(GetStarsList[23]>0){Destroy(Locks[23].gameObject);
					  Destroy(Locks[24].gameObject);}
if(GetStarsList[24]>0){Destroy(Locks[24].gameObject);
					  Destroy(Locks[25].gameObject);}
if(GetStarsList[25]>0){Destroy(Locks[25].gameObject);
					  Destroy(Locks[26].gameObject);}
if(GetStarsList[26]>0){Destroy(Locks[26].gameObject);
					  Destroy(Locks[27].gameObject);}
if(GetStarsList[27]>0){Destroy(Locks[27].gameObject);
					  Destroy(Locks[28].gameObject);}
if(GetStarsList[28]>0){Destroy(Locks[28].gameObject);
					  Destroy(Locks[29].gameObject);}
if(GetStarsList[29]>0){Destroy(Locks[29].gameObject);
					  Destroy(Locks[30].gameObject);}
if(GetStarsList[30]>0){Destroy(Locks[30].gameObject);
					  Destroy(Locks[31].gameObject);}

// The chain continues for levels 31 to 50. For example, a stored 2 at level 40 removes Locks[40]
// and Locks[41].
if(GetStarsList[31]>0){Destroy(Locks[31].gameObject);
					  Destroy(Locks[32].gameObject);}
if(GetStarsList[32]>0){Destroy(Locks[32].gameObject);
					  Destroy(Locks[33].gameObject);}
if(GetStarsList[33]>0){Destroy(Locks[33].gameObject);
					  Destroy(Locks[34].gameObject);}
if(GetStarsList[34]>0){Destroy(Locks[34].gameObject);
					  Destroy(Locks[35].gameObject);}
if(GetStarsList[35]>0){Destroy(Locks[35].gameObject);
					  Destroy(Locks[36].gameObject);}
if(GetStarsList[36]>0){Destroy(Locks[36].gameObject);
					  Destroy(Locks[37].gameObject);}
if(GetStarsList[37]>0){Destroy(Locks[37].gameObject);
					  Destroy(Locks[38].gameObject);}
if(GetStarsList[38]>0){Destroy(Locks[38].gameObject);
					  Destroy(Locks[39].gameObject);}
if(GetStarsList[39]>0){Destroy(Locks[39].gameObject);
					  Destroy(Locks[40].gameObject);}
if(GetStarsList[40]>0){Destroy(Locks[40].gameObject);
					  Destroy(Locks[41].gameObject);}
if(GetStarsList[41]>0){Destroy(Locks[41].gameObject);
					  Destroy(Locks[42].gameObject);}
if(GetStarsList[42]>0){Destroy(Locks[42].gameObject);
					  Destroy(Locks[43].gameObject);}
if(GetStarsList[43]>0){Destroy(Locks[43].gameObject);
					  Destroy(Locks[44].gameObject);}
if(GetStarsList[44]>0){Destroy(Locks[44].gameObject);
					  Destroy(Locks[45].gameObject);}
if(GetStarsList[45]>0){Destroy(Locks[45].gameObject);
					  Destroy(Locks[46].gameObject);}
if(GetStarsList[46]>0){Destroy(Locks[46].gameObject);
					  Destroy(Locks[47].gameObject);}
if(GetStarsList[47]>0){Destroy(Locks[47].gameObject);
					  Destroy(Locks[48].gameObject);}
if(GetStarsList[48]>0){Destroy(Locks[48].gameObject);
					  Destroy(Locks[49].gameObject);}
if(GetStarsList[49]>0){Destroy(Locks[49].gameObject);
					  Destroy(Locks[50].gameObject);}
if(GetStarsList[50]>0){Destroy(Locks[50].gameObject);
					  Destroy(Locks[51].gameObject);}

// Levels 51 to 59 follow the same rule. Locks[60] is removed by a rating at either level 59 or
// level 60.
if(GetStarsList[51]>0){Destroy(Locks[51].gameObject);
					  Destroy(Locks[52].gameObject);}
if(GetStarsList[52]>0){Destroy(Locks[52].gameObject);
					  Destroy(Locks[53].gameObject);}
if(GetStarsList[53]>0){Destroy(Locks[53].gameObject);
					  Destroy(Locks[54].gameObject);}
if(GetStarsList[54]>0){Destroy(Locks[54].gameObject);
					  Destroy(Locks[55].gameObject);}
if(GetStarsList[55]>0){Destroy(Locks[55].gameObject);
					  Destroy(Locks[56].gameObject);}
if(GetStarsList[56]>0){Destroy(Locks[56].gameObject);
					  Destroy(Locks[57].gameObject);}
if(GetStarsList[57]>0){Destroy(Locks[57].gameObject);
					  Destroy(Locks[58].gameObject);}
if(GetStarsList[58]>0){Destroy(Locks[58].gameObject);
					  Destroy(Locks[59].gameObject);}
if(GetStarsList[59]>0){Destroy(Locks[59].gameObject);
					  Destroy(Locks[60].gameObject);}
// Level 60 has no next lock to open. Instead, outside hell mode, it sets the StaticManager Cleared
// field for every map flag that is true, unlike Mapstr, which kept only the last match. In hell
// mode no Cleared field is written.
if(GetStarsList[60]>0){Destroy(Locks[60].gameObject);
						if(_GameManager.GetComponent<GameManager>().HellMode==false){
							if(_GameManager.GetComponent<GameManager>().Map1==true){
								_StaticManager.GetComponent<StaticManager>().Cleared1=1;}
							if(_GameManager.GetComponent<GameManager>().Map2==true){
								_StaticManager.GetComponent<StaticManager>().Cleared2=1;}
							if(_GameManager.GetComponent<GameManager>().Map3==true){
								_StaticManager.GetComponent<StaticManager>().Cleared3=1;}
							if(_GameManager.GetComponent<GameManager>().Map4==true){
								_StaticManager.GetComponent<StaticManager>().Cleared4=1;}}}

// The display pass redraws all 60 icons from the stored ratings on every frame. A rating of 4, 3
// or 2 enables the icon with StarsTexture[3], [2] or [1]. A rating of 0, or any value outside 1 to
// 4, changes nothing, so the icon keeps the state Start or StarRenderer left it in.
if(GetStarsList[1]==4){Stars[1].renderer.enabled=true;
 						Stars[1].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[1]==3){Stars[1].renderer.enabled=true;
 						Stars[1].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[1]==2){Stars[1].renderer.enabled=true;
 						Stars[1].renderer.material.mainTexture=StarsTexture[1];}
// A rating of 1 hides the icon, so the worst result looks the same as no result while still
// counting for unlocking.
if(GetStarsList[1]==1){Stars[1].renderer.enabled=false;}

if(GetStarsList[2]==4){Stars[2].renderer.enabled=true;
 						Stars[2].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[2]==3){Stars[2].renderer.enabled=true;
 						Stars[2].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[2]==2){Stars[2].renderer.enabled=true;
 						Stars[2].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[2]==1){Stars[2].renderer.enabled=false;}

if(GetStarsList[3]==4){Stars[3].renderer.enabled=true;
 						Stars[3].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[3]==3){Stars[3].renderer.enabled=true;
 						Stars[3].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[3]==2){Stars[3].renderer.enabled=true;
 						Stars[3].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[3]==1){Stars[3].renderer.enabled=false;}

if(GetStarsList[4]==4){Stars[4].renderer.enabled=true;
 						Stars[4].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[4]==3){Stars[4].renderer.enabled=true;
 						Stars[4].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[4]==2){Stars[4].renderer.enabled=true;
 						Stars[4].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[4]==1){Stars[4].renderer.enabled=false;}

if(GetStarsList[5]==4){Stars[5].renderer.enabled=true;
 						Stars[5].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[5]==3){Stars[5].renderer.enabled=true;
 						Stars[5].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[5]==2){Stars[5].renderer.enabled=true;
 						Stars[5].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[5]==1){Stars[5].renderer.enabled=false;}

if(GetStarsList[6]==4){Stars[6].renderer.enabled=true;
 						Stars[6].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[6]==3){Stars[6].renderer.enabled=true;
 						Stars[6].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[6]==2){Stars[6].renderer.enabled=true;
 						Stars[6].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[6]==1){Stars[6].renderer.enabled=false;}

if(GetStarsList[7]==4){Stars[7].renderer.enabled=true;
 						Stars[7].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[7]==3){Stars[7].renderer.enabled=true;
 						Stars[7].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[7]==2){Stars[7].renderer.enabled=true;
 						Stars[7].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[7]==1){Stars[7].renderer.enabled=false;}

if(GetStarsList[8]==4){Stars[8].renderer.enabled=true;
 						Stars[8].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[8]==3){Stars[8].renderer.enabled=true;
 						Stars[8].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[8]==2){Stars[8].renderer.enabled=true;
 						Stars[8].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[8]==1){Stars[8].renderer.enabled=false;}

if(GetStarsList[9]==4){Stars[9].renderer.enabled=true;
 						Stars[9].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[9]==3){Stars[9].renderer.enabled=true;
 						Stars[9].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[9]==2){Stars[9].renderer.enabled=true;
 						Stars[9].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[9]==1){Stars[9].renderer.enabled=false;}

if(GetStarsList[10]==4){Stars[10].renderer.enabled=true;
 						Stars[10].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[10]==3){Stars[10].renderer.enabled=true;
 						Stars[10].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[10]==2){Stars[10].renderer.enabled=true;
 						Stars[10].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[10]==1){Stars[10].renderer.enabled=false;}

if(GetStarsList[11]==4){Stars[11].renderer.enabled=true;
 						Stars[11].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[11]==3){Stars[11].renderer.enabled=true;
 						Stars[11].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[11]==2){Stars[11].renderer.enabled=true;
 						Stars[11].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[11]==1){Stars[11].renderer.enabled=false;}

if(GetStarsList[12]==4){Stars[12].renderer.enabled=true;
 						Stars[12].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[12]==3){Stars[12].renderer.enabled=true;
 						Stars[12].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[12]==2){Stars[12].renderer.enabled=true;
 						Stars[12].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[12]==1){Stars[12].renderer.enabled=false;}

if(GetStarsList[13]==4){Stars[13].renderer.enabled=true;
 						Stars[13].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[13]==3){Stars[13].renderer.enabled=true;
 						Stars[13].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[13]==2){Stars[13].renderer.enabled=true;
 						Stars[13].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[13]==1){Stars[13].renderer.enabled=false;}

if(GetStarsList[14]==4){Stars[14].renderer.enabled=true;
 						Stars[14].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[14]==3){Stars[14].renderer.enabled=true;
 						Stars[14].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[14]==2){Stars[14].renderer.enabled=true;
 						Stars[14].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[14]==1){Stars[14].renderer.enabled=false;}

if(GetStarsList[15]==4){Stars[15].renderer.enabled=true;
 						Stars[15].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[15]==3){Stars[15].renderer.enabled=true;
 						Stars[15].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[15]==2){Stars[15].renderer.enabled=true;
 						Stars[15].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[15]==1){Stars[15].renderer.enabled=false;}

if(GetStarsList[16]==4){Stars[16].renderer.enabled=true;
 						Stars[16].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[16]==3){Stars[16].renderer.enabled=true;
 						Stars[16].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[16]==2){Stars[16].renderer.enabled=true;
 						Stars[16].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[16]==1){Stars[16].renderer.enabled=false;}

if(GetStarsList[17]==4){Stars[17].renderer.enabled=true;
 						Stars[17].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[17]==3){Stars[17].renderer.enabled=true;
 						Stars[17].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[17]==2){Stars[17].renderer.enabled=true;
 						Stars[17].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[17]==1){Stars[17].renderer.enabled=false;}

if(GetStarsList[18]==4){Stars[18].renderer.enabled=true;
 						Stars[18].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[18]==3){Stars[18].renderer.enabled=true;
 						Stars[18].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[18]==2){Stars[18].renderer.enabled=true;
 						Stars[18].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[18]==1){Stars[18].renderer.enabled=false;}

if(GetStarsList[19]==4){Stars[19].renderer.enabled=true;
 						Stars[19].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[19]==3){Stars[19].renderer.enabled=true;
 						Stars[19].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[19]==2){Stars[19].renderer.enabled=true;
 						Stars[19].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[19]==1){Stars[19].renderer.enabled=false;}

if(GetStarsList[20]==4){Stars[20].renderer.enabled=true;
 						Stars[20].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[20]==3){Stars[20].renderer.enabled=true;
 						Stars[20].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[20]==2){Stars[20].renderer.enabled=true;
 						Stars[20].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[20]==1){Stars[20].renderer.enabled=false;}

if(GetStarsList[21]==4){Stars[21].renderer.enabled=true;
 						Stars[21].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[21]==3){Stars[21].renderer.enabled=true;
 						Stars[21].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[21]==2){Stars[21].renderer.enabled=true;
 						Stars[21].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[21]==1){Stars[21].renderer.enabled=false;}

if(GetStarsList[22]==4){Stars[22].renderer.enabled=true;
 						Stars[22].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[22]==3){Stars[22].renderer.enabled=true;
 						Stars[22].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[22]==2){Stars[22].renderer.enabled=true;
 						Stars[22].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[22]==1){Stars[22].renderer.enabled=false;}

if(GetStarsList[23]==4){Stars[23].renderer.enabled=true;
 						Stars[23].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[23]==3){Stars[23].renderer.enabled=true;
 						Stars[23].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[23]==2){Stars[23].renderer.enabled=true;
 						Stars[23].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[23]==1){Stars[23].renderer.enabled=false;}

if(GetStarsList[24]==4){Stars[24].renderer.enabled=true;
 						Stars[24].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[24]==3){Stars[24].renderer.enabled=true;
 						Stars[24].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[24]==2){Stars[24].renderer.enabled=true;
 						Stars[24].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[24]==1){Stars[24].renderer.enabled=false;}

if(GetStarsList[25]==4){Stars[25].renderer.enabled=true;
 						Stars[25].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[25]==3){Stars[25].renderer.enabled=true;
 						Stars[25].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[25]==2){Stars[25].renderer.enabled=true;
 						Stars[25].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[25]==1){Stars[25].renderer.enabled=false;}

if(GetStarsList[26]==4){Stars[26].renderer.enabled=true;
 						Stars[26].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[26]==3){Stars[26].renderer.enabled=true;
 						Stars[26].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[26]==2){Stars[26].renderer.enabled=true;
 						Stars[26].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[26]==1){Stars[26].renderer.enabled=false;}

if(GetStarsList[27]==4){Stars[27].renderer.enabled=true;
 						Stars[27].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[27]==3){Stars[27].renderer.enabled=true;
 						Stars[27].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[27]==2){Stars[27].renderer.enabled=true;
 						Stars[27].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[27]==1){Stars[27].renderer.enabled=false;}					 		
 								
if(GetStarsList[28]==4){Stars[28].renderer.enabled=true;
 						Stars[28].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[28]==3){Stars[28].renderer.enabled=true;
 						Stars[28].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[28]==2){Stars[28].renderer.enabled=true;
 						Stars[28].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[28]==1){Stars[28].renderer.enabled=false;}

if(GetStarsList[29]==4){Stars[29].renderer.enabled=true;
 						Stars[29].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[29]==3){Stars[29].renderer.enabled=true;
 						Stars[29].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[29]==2){Stars[29].renderer.enabled=true;
 						Stars[29].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[29]==1){Stars[29].renderer.enabled=false;}

if(GetStarsList[30]==4){Stars[30].renderer.enabled=true;
 						Stars[30].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[30]==3){Stars[30].renderer.enabled=true;
 						Stars[30].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[30]==2){Stars[30].renderer.enabled=true;
 						Stars[30].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[30]==1){Stars[30].renderer.enabled=false;}

// From level 31 on, the same mapping applies. For example, a stored 3 at level 31 shows Stars[31]
// with StarsTexture[2].
if(GetStarsList[31]==4){Stars[31].renderer.enabled=true;
 						Stars[31].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[31]==3){Stars[31].renderer.enabled=true;
 						Stars[31].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[31]==2){Stars[31].renderer.enabled=true;
 						Stars[31].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[31]==1){Stars[31].renderer.enabled=false;}

if(GetStarsList[32]==4){Stars[32].renderer.enabled=true;
 						Stars[32].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[32]==3){Stars[32].renderer.enabled=true;
 						Stars[32].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[32]==2){Stars[32].renderer.enabled=true;
 						Stars[32].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[32]==1){Stars[32].renderer.enabled=false;}

if(GetStarsList[33]==4){Stars[33].renderer.enabled=true;
 						Stars[33].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[33]==3){Stars[33].renderer.enabled=true;
 						Stars[33].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[33]==2){Stars[33].renderer.enabled=true;
 						Stars[33].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[33]==1){Stars[33].renderer.enabled=false;}

if(GetStarsList[34]==4){Stars[34].renderer.enabled=true;
 						Stars[34].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[34]==3){Stars[34].renderer.enabled=true;
 						Stars[34].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[34]==2){Stars[34].renderer.enabled=true;
 						Stars[34].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[34]==1){Stars[34].renderer.enabled=false;}

if(GetStarsList[35]==4){Stars[35].renderer.enabled=true;
 						Stars[35].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[35]==3){Stars[35].renderer.enabled=true;
 						Stars[35].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[35]==2){Stars[35].renderer.enabled=true;
 						Stars[35].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[35]==1){Stars[35].renderer.enabled=false;}

if(GetStarsList[36]==4){Stars[36].renderer.enabled=true;
 						Stars[36].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[36]==3){Stars[36].renderer.enabled=true;
 						Stars[36].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[36]==2){Stars[36].renderer.enabled=true;
 						Stars[36].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[36]==1){Stars[36].renderer.enabled=false;}

if(GetStarsList[37]==4){Stars[37].renderer.enabled=true;
 						Stars[37].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[37]==3){Stars[37].renderer.enabled=true;
 						Stars[37].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[37]==2){Stars[37].renderer.enabled=true;
 						Stars[37].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[37]==1){Stars[37].renderer.enabled=false;}

if(GetStarsList[38]==4){Stars[38].renderer.enabled=true;
 						Stars[38].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[38]==3){Stars[38].renderer.enabled=true;
 						Stars[38].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[38]==2){Stars[38].renderer.enabled=true;
 						Stars[38].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[38]==1){Stars[38].renderer.enabled=false;}

if(GetStarsList[39]==4){Stars[39].renderer.enabled=true;
 						Stars[39].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[39]==3){Stars[39].renderer.enabled=true;
 						Stars[39].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[39]==2){Stars[39].renderer.enabled=true;
 						Stars[39].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[39]==1){Stars[39].renderer.enabled=false;}

if(GetStarsList[40]==4){Stars[40].renderer.enabled=true;
 						Stars[40].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[40]==3){Stars[40].renderer.enabled=true;
 						Stars[40].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[40]==2){Stars[40].renderer.enabled=true;
 						Stars[40].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[40]==1){Stars[40].renderer.enabled=false;}

if(GetStarsList[41]==4){Stars[41].renderer.enabled=true;
 						Stars[41].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[41]==3){Stars[41].renderer.enabled=true;
 						Stars[41].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[41]==2){Stars[41].renderer.enabled=true;
 						Stars[41].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[41]==1){Stars[41].renderer.enabled=false;}

if(GetStarsList[42]==4){Stars[42].renderer.enabled=true;
 						Stars[42].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[42]==3){Stars[42].renderer.enabled=true;
 						Stars[42].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[42]==2){Stars[42].renderer.enabled=true;
 						Stars[42].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[42]==1){Stars[42].renderer.enabled=false;}

if(GetStarsList[43]==4){Stars[43].renderer.enabled=true;
 						Stars[43].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[43]==3){Stars[43].renderer.enabled=true;
 						Stars[43].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[43]==2){Stars[43].renderer.enabled=true;
 						Stars[43].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[43]==1){Stars[43].renderer.enabled=false;}

if(GetStarsList[44]==4){Stars[44].renderer.enabled=true;
 						Stars[44].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[44]==3){Stars[44].renderer.enabled=true;
 						Stars[44].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[44]==2){Stars[44].renderer.enabled=true;
 						Stars[44].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[44]==1){Stars[44].renderer.enabled=false;}

if(GetStarsList[45]==4){Stars[45].renderer.enabled=true;
 						Stars[45].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[45]==3){Stars[45].renderer.enabled=true;
 						Stars[45].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[45]==2){Stars[45].renderer.enabled=true;
 						Stars[45].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[45]==1){Stars[45].renderer.enabled=false;}

if(GetStarsList[46]==4){Stars[46].renderer.enabled=true;
 						Stars[46].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[46]==3){Stars[46].renderer.enabled=true;
 						Stars[46].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[46]==2){Stars[46].renderer.enabled=true;
 						Stars[46].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[46]==1){Stars[46].renderer.enabled=false;}

if(GetStarsList[47]==4){Stars[47].renderer.enabled=true;
 						Stars[47].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[47]==3){Stars[47].renderer.enabled=true;
 						Stars[47].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[47]==2){Stars[47].renderer.enabled=true;
 						Stars[47].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[47]==1){Stars[47].renderer.enabled=false;}

if(GetStarsList[48]==4){Stars[48].renderer.enabled=true;
 						Stars[48].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[48]==3){Stars[48].renderer.enabled=true;
 						Stars[48].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[48]==2){Stars[48].renderer.enabled=true;
 						Stars[48].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[48]==1){Stars[48].renderer.enabled=false;}

if(GetStarsList[49]==4){Stars[49].renderer.enabled=true;
 						Stars[49].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[49]==3){Stars[49].renderer.enabled=true;
 						Stars[49].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[49]==2){Stars[49].renderer.enabled=true;
 						Stars[49].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[49]==1){Stars[49].renderer.enabled=false;}

if(GetStarsList[50]==4){Stars[50].renderer.enabled=true;
 						Stars[50].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[50]==3){Stars[50].renderer.enabled=true;
 						Stars[50].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[50]==2){Stars[50].renderer.enabled=true;
 						Stars[50].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[50]==1){Stars[50].renderer.enabled=false;}

if(GetStarsList[51]==4){Stars[51].renderer.enabled=true;
 						Stars[51].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[51]==3){Stars[51].renderer.enabled=true;
 						Stars[51].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[51]==2){Stars[51].renderer.enabled=true;
 						Stars[51].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[51]==1){Stars[51].renderer.enabled=false;}

if(GetStarsList[52]==4){Stars[52].renderer.enabled=true;
 						Stars[52].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[52]==3){Stars[52].renderer.enabled=true;
 						Stars[52].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[52]==2){Stars[52].renderer.enabled=true;
 						Stars[52].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[52]==1){Stars[52].renderer.enabled=false;}

if(GetStarsList[53]==4){Stars[53].renderer.enabled=true;
 						Stars[53].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[53]==3){Stars[53].renderer.enabled=true;
 						Stars[53].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[53]==2){Stars[53].renderer.enabled=true;
 						Stars[53].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[53]==1){Stars[53].renderer.enabled=false;}

if(GetStarsList[54]==4){Stars[54].renderer.enabled=true;
 						Stars[54].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[54]==3){Stars[54].renderer.enabled=true;
 						Stars[54].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[54]==2){Stars[54].renderer.enabled=true;
 						Stars[54].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[54]==1){Stars[54].renderer.enabled=false;}

if(GetStarsList[55]==4){Stars[55].renderer.enabled=true;
 						Stars[55].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[55]==3){Stars[55].renderer.enabled=true;
 						Stars[55].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[55]==2){Stars[55].renderer.enabled=true;
 						Stars[55].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[55]==1){Stars[55].renderer.enabled=false;}

if(GetStarsList[56]==4){Stars[56].renderer.enabled=true;
 						Stars[56].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[56]==3){Stars[56].renderer.enabled=true;
 						Stars[56].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[56]==2){Stars[56].renderer.enabled=true;
 						Stars[56].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[56]==1){Stars[56].renderer.enabled=false;}

if(GetStarsList[57]==4){Stars[57].renderer.enabled=true;
 						Stars[57].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[57]==3){Stars[57].renderer.enabled=true;
 						Stars[57].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[57]==2){Stars[57].renderer.enabled=true;
 						Stars[57].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[57]==1){Stars[57].renderer.enabled=false;}

if(GetStarsList[58]==4){Stars[58].renderer.enabled=true;
 						Stars[58].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[58]==3){Stars[58].renderer.enabled=true;
 						Stars[58].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[58]==2){Stars[58].renderer.enabled=true;
 						Stars[58].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[58]==1){Stars[58].renderer.enabled=false;}

if(GetStarsList[59]==4){Stars[59].renderer.enabled=true;
 						Stars[59].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[59]==3){Stars[59].renderer.enabled=true;
 						Stars[59].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[59]==2){Stars[59].renderer.enabled=true;
 						Stars[59].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[59]==1){Stars[59].renderer.enabled=false;}

// Level 60's icon follows the same rule as every other level; its lock and Cleared handling is in
// the lock section above.
if(GetStarsList[60]==4){Stars[60].renderer.enabled=true;
 						Stars[60].renderer.material.mainTexture=StarsTexture[3];}
if(GetStarsList[60]==3){Stars[60].renderer.enabled=true;
 						Stars[60].renderer.material.mainTexture=StarsTexture[2];}
if(GetStarsList[60]==2){Stars[60].renderer.enabled=true;
 						Stars[60].renderer.material.mainTexture=StarsTexture[1];}
if(GetStarsList[60]==1){Stars[60].renderer.enabled=false;}

// While ShowTime is false, every frame stops all coroutines on this component, including any Star1
// to Star3 still waiting. It also deactivates the three reveal objects through the legacy
// SetActiveRecursively, which applies to their children as well. So turning ShowTime off cancels a
// reveal already in progress.
if(ShowTime==false){
	StopAllCoroutines();
	ScoreStar1.gameObject.SetActiveRecursively(false); 
	ScoreStar2.gameObject.SetActiveRecursively(false);
	ScoreStar3.gameObject.SetActiveRecursively(false);}
	}

/// <summary>
/// Records the current level's result. Time and rating are compared separately: a lower GetScore
/// replaces the stored time, and a higher StarsScore replaces the stored rating and redraws that
/// level's icon. Each change is saved at once. Update calls this on every frame the score is in
/// range, but it writes only on the first frame of an improvement. GameManager.scorelv must be a
/// valid index into the lists; Update calls this only for levels 1 to 60.
/// </summary>
public void StarRenderer(){

// Example: a stored time of 900 and GetScore 55 at level 12 gives 55 < 900, so 55 is stored and
// saved. On the next frame 55 < 55 fails, and nothing is written.
if(GameManager.GetScore<TimeScoreList[GameManager.scorelv]){
	TimeScoreList[GameManager.scorelv]=GameManager.GetScore; SaveData();}
// The test is strictly greater, so a rating never goes down. A stored 4 survives a later result
// rated 3, and an equal rating causes no write and no save.
if(StarsScore>GetStarsList[GameManager.scorelv]){
	GetStarsList[GameManager.scorelv]=StarsScore;
	// Uses the same rating-to-texture mapping as Update's display pass: ratings 4, 3 and 2 use
	// StarsTexture[3], [2] and [1].
	if(GetStarsList[GameManager.scorelv]==4){Stars[GameManager.scorelv].renderer.enabled=true;
 			Stars[GameManager.scorelv].renderer.material.mainTexture=StarsTexture[3];}
	if(GetStarsList[GameManager.scorelv]==3){Stars[GameManager.scorelv].renderer.enabled=true;
 							  Stars[GameManager.scorelv].renderer.material.mainTexture=StarsTexture[2];}
	if(GetStarsList[GameManager.scorelv]==2){Stars[GameManager.scorelv].renderer.enabled=true;
 							  Stars[GameManager.scorelv].renderer.material.mainTexture=StarsTexture[1];}
	// A rating of 1 hides the icon but is still stored and saved below. That stored 1 is what lets
	// the lock section open the next level.
	if(GetStarsList[GameManager.scorelv]==1){Stars[GameManager.scorelv].renderer.enabled=false;}
	// This save runs even when the time branch above has already saved. So a result that improves
	// both time and rating calls SaveData twice in one call.
	SaveData();
	}
}
	/// <summary>
	/// Starts one timed reveal, and only when ShowTime is true; Update uses it for a rating of 2.
	/// The double semicolon is just an empty statement.
	/// </summary>
	void Get1(){
	if(ShowTime)
	StartCoroutine("Star1");;}
	/// <summary>
	/// Starts two reveals for a rating of 3. They run side by side, and their different delays make
	/// ScoreStar2 appear after ScoreStar1.
	/// </summary>
	void Get2(){
	if(ShowTime){
	StartCoroutine("Star1");
	StartCoroutine("Star2");}}
	/// <summary>
	/// Starts all three reveals for a rating of 4, appearing at 0.2, 0.35 and 0.5 seconds. Update
	/// repeats the call on later frames, so more instances are started; each one that finishes
	/// reactivates an object that is already active.
	/// </summary>
	void Get3(){
	if(ShowTime){
	StartCoroutine("Star1");
	StartCoroutine("Star2");
	StartCoroutine("Star3");}}
/// <summary>
/// Waits 0.2 seconds, then activates ScoreStar1 and its children. WaitForSeconds counts scaled game
/// time, so a time scale of 0 holds the reveal until time resumes.
/// </summary>
IEnumerator Star1() {
        //Show Flash
        yield return new WaitForSeconds(0.2f);
        ScoreStar1.gameObject.SetActiveRecursively(true);}
/// <summary>
/// Waits 0.35 seconds, then activates ScoreStar2 and its children, so it appears 0.15 seconds after
/// ScoreStar1 when both are started in the same frame.
/// </summary>
IEnumerator Star2() {
        //Show Flash
        yield return new WaitForSeconds(0.35f);
        ScoreStar2.gameObject.SetActiveRecursively(true);}
/// <summary>
/// Waits 0.5 seconds, then activates ScoreStar3, the last of the three reveals.
/// </summary>
IEnumerator Star3() {
        //Show Flash
        yield return new WaitForSeconds(0.5f);
        ScoreStar3.gameObject.SetActiveRecursively(true);}
/// <summary>
/// Writes all 60 ratings and all 60 times. Each key is Mapstr, then the field name, then a
/// two-digit level number, for example M02HGStar07 or M01Time12. Because of the alias at the top of
/// the file, the writes go to the PreviewLabs store rather than Unity's own PlayerPrefs. Index 0 of
/// each list is not saved.
/// </summary>
void SaveData(){
PlayerPrefs.SetInt(Mapstr+"GStar01",GetStarsList[1]);
PlayerPrefs.SetInt(Mapstr+"GStar02",GetStarsList[2]);
PlayerPrefs.SetInt(Mapstr+"GStar03",GetStarsList[3]);
PlayerPrefs.SetInt(Mapstr+"GStar04",GetStarsList[4]);
PlayerPrefs.SetInt(Mapstr+"GStar05",GetStarsList[5]);
PlayerPrefs.SetInt(Mapstr+"GStar06",GetStarsList[6]);
PlayerPrefs.SetInt(Mapstr+"GStar07",GetStarsList[7]);
PlayerPrefs.SetInt(Mapstr+"GStar08",GetStarsList[8]);
PlayerPrefs.SetInt(Mapstr+"GStar09",GetStarsList[9]);
PlayerPrefs.SetInt(Mapstr+"GStar10",GetStarsList[10]);
PlayerPrefs.SetInt(Mapstr+"GStar11",GetStarsList[11]);
PlayerPrefs.SetInt(Mapstr+"GStar12",GetStarsList[12]);
PlayerPrefs.SetInt(Mapstr+"GStar13",GetStarsList[13]);
PlayerPrefs.SetInt(Mapstr+"GStar14",GetStarsList[14]);
PlayerPrefs.SetInt(Mapstr+"GStar15",GetStarsList[15]);
PlayerPrefs.SetInt(Mapstr+"GStar16",GetStarsList[16]);
PlayerPrefs.SetInt(Mapstr+"GStar17",GetStarsList[17]);
PlayerPrefs.SetInt(Mapstr+"GStar18",GetStarsList[18]);
PlayerPrefs.SetInt(Mapstr+"GStar19",GetStarsList[19]);
PlayerPrefs.SetInt(Mapstr+"GStar20",GetStarsList[20]);
PlayerPrefs.SetInt(Mapstr+"GStar21",GetStarsList[21]);
PlayerPrefs.SetInt(Mapstr+"GStar22",GetStarsList[22]);
PlayerPrefs.SetInt(Mapstr+"GStar23",GetStarsList[23]);
PlayerPrefs.SetInt(Mapstr+"GStar24",GetStarsList[24]);
PlayerPrefs.SetInt(Mapstr+"GStar25",GetStarsList[25]);
PlayerPrefs.SetInt(Mapstr+"GStar26",GetStarsList[26]);
PlayerPrefs.SetInt(Mapstr+"GStar27",GetStarsList[27]);
PlayerPrefs.SetInt(Mapstr+"GStar28",GetStarsList[28]);
PlayerPrefs.SetInt(Mapstr+"GStar29",GetStarsList[29]);
PlayerPrefs.SetInt(Mapstr+"GStar30",GetStarsList[30]);
PlayerPrefs.SetInt(Mapstr+"GStar31",GetStarsList[31]);
PlayerPrefs.SetInt(Mapstr+"GStar32",GetStarsList[32]);
PlayerPrefs.SetInt(Mapstr+"GStar33",GetStarsList[33]);
PlayerPrefs.SetInt(Mapstr+"GStar34",GetStarsList[34]);
PlayerPrefs.SetInt(Mapstr+"GStar35",GetStarsList[35]);
PlayerPrefs.SetInt(Mapstr+"GStar36",GetStarsList[36]);
PlayerPrefs.SetInt(Mapstr+"GStar37",GetStarsList[37]);
PlayerPrefs.SetInt(Mapstr+"GStar38",GetStarsList[38]);
PlayerPrefs.SetInt(Mapstr+"GStar39",GetStarsList[39]);
PlayerPrefs.SetInt(Mapstr+"GStar40",GetStarsList[40]);
PlayerPrefs.SetInt(Mapstr+"GStar41",GetStarsList[41]);
PlayerPrefs.SetInt(Mapstr+"GStar42",GetStarsList[42]);
PlayerPrefs.SetInt(Mapstr+"GStar43",GetStarsList[43]);
PlayerPrefs.SetInt(Mapstr+"GStar44",GetStarsList[44]);
PlayerPrefs.SetInt(Mapstr+"GStar45",GetStarsList[45]);
PlayerPrefs.SetInt(Mapstr+"GStar46",GetStarsList[46]);
PlayerPrefs.SetInt(Mapstr+"GStar47",GetStarsList[47]);
PlayerPrefs.SetInt(Mapstr+"GStar48",GetStarsList[48]);
PlayerPrefs.SetInt(Mapstr+"GStar49",GetStarsList[49]);
PlayerPrefs.SetInt(Mapstr+"GStar50",GetStarsList[50]);
PlayerPrefs.SetInt(Mapstr+"GStar51",GetStarsList[51]);
PlayerPrefs.SetInt(Mapstr+"GStar52",GetStarsList[52]);
PlayerPrefs.SetInt(Mapstr+"GStar53",GetStarsList[53]);
PlayerPrefs.SetInt(Mapstr+"GStar54",GetStarsList[54]);
PlayerPrefs.SetInt(Mapstr+"GStar55",GetStarsList[55]);
PlayerPrefs.SetInt(Mapstr+"GStar56",GetStarsList[56]);
PlayerPrefs.SetInt(Mapstr+"GStar57",GetStarsList[57]);
PlayerPrefs.SetInt(Mapstr+"GStar58",GetStarsList[58]);
PlayerPrefs.SetInt(Mapstr+"GStar59",GetStarsList[59]);
PlayerPrefs.SetInt(Mapstr+"GStar60",GetStarsList[60]);
// Times are written after the ratings under the Time prefix. A level never played is saved as the
// 900 set in Start, not as 0.
PlayerPrefs.SetInt(Mapstr+"Time01",TimeScoreList[01]);
PlayerPrefs.SetInt(Mapstr+"Time02",TimeScoreList[2]);
PlayerPrefs.SetInt(Mapstr+"Time03",TimeScoreList[3]);
PlayerPrefs.SetInt(Mapstr+"Time04",TimeScoreList[4]);
PlayerPrefs.SetInt(Mapstr+"Time05",TimeScoreList[5]);
PlayerPrefs.SetInt(Mapstr+"Time06",TimeScoreList[6]);
PlayerPrefs.SetInt(Mapstr+"Time07",TimeScoreList[7]);
PlayerPrefs.SetInt(Mapstr+"Time08",TimeScoreList[8]);
PlayerPrefs.SetInt(Mapstr+"Time09",TimeScoreList[9]);
PlayerPrefs.SetInt(Mapstr+"Time10",TimeScoreList[10]);
PlayerPrefs.SetInt(Mapstr+"Time11",TimeScoreList[11]);
PlayerPrefs.SetInt(Mapstr+"Time12",TimeScoreList[12]);
PlayerPrefs.SetInt(Mapstr+"Time13",TimeScoreList[13]);
PlayerPrefs.SetInt(Mapstr+"Time14",TimeScoreList[14]);
PlayerPrefs.SetInt(Mapstr+"Time15",TimeScoreList[15]);
PlayerPrefs.SetInt(Mapstr+"Time16",TimeScoreList[16]);
PlayerPrefs.SetInt(Mapstr+"Time17",TimeScoreList[17]);
PlayerPrefs.SetInt(Mapstr+"Time18",TimeScoreList[18]);
PlayerPrefs.SetInt(Mapstr+"Time19",TimeScoreList[19]);
PlayerPrefs.SetInt(Mapstr+"Time20",TimeScoreList[20]);
PlayerPrefs.SetInt(Mapstr+"Time21",TimeScoreList[21]);
PlayerPrefs.SetInt(Mapstr+"Time22",TimeScoreList[22]);
PlayerPrefs.SetInt(Mapstr+"Time23",TimeScoreList[23]);
PlayerPrefs.SetInt(Mapstr+"Time24",TimeScoreList[24]);
PlayerPrefs.SetInt(Mapstr+"Time25",TimeScoreList[25]);
PlayerPrefs.SetInt(Mapstr+"Time26",TimeScoreList[26]);
PlayerPrefs.SetInt(Mapstr+"Time27",TimeScoreList[27]);
PlayerPrefs.SetInt(Mapstr+"Time28",TimeScoreList[28]);
PlayerPrefs.SetInt(Mapstr+"Time29",TimeScoreList[29]);
PlayerPrefs.SetInt(Mapstr+"Time30",TimeScoreList[30]);
PlayerPrefs.SetInt(Mapstr+"Time31",TimeScoreList[31]);
PlayerPrefs.SetInt(Mapstr+"Time32",TimeScoreList[32]);
PlayerPrefs.SetInt(Mapstr+"Time33",TimeScoreList[33]);
PlayerPrefs.SetInt(Mapstr+"Time34",TimeScoreList[34]);
PlayerPrefs.SetInt(Mapstr+"Time35",TimeScoreList[35]);
PlayerPrefs.SetInt(Mapstr+"Time36",TimeScoreList[36]);
PlayerPrefs.SetInt(Mapstr+"Time37",TimeScoreList[37]);
PlayerPrefs.SetInt(Mapstr+"Time38",TimeScoreList[38]);
PlayerPrefs.SetInt(Mapstr+"Time39",TimeScoreList[39]);
PlayerPrefs.SetInt(Mapstr+"Time40",TimeScoreList[40]);
PlayerPrefs.SetInt(Mapstr+"Time41",TimeScoreList[41]);
PlayerPrefs.SetInt(Mapstr+"Time42",TimeScoreList[42]);
PlayerPrefs.SetInt(Mapstr+"Time43",TimeScoreList[43]);
PlayerPrefs.SetInt(Mapstr+"Time44",TimeScoreList[44]);
PlayerPrefs.SetInt(Mapstr+"Time45",TimeScoreList[45]);
PlayerPrefs.SetInt(Mapstr+"Time46",TimeScoreList[46]);
PlayerPrefs.SetInt(Mapstr+"Time47",TimeScoreList[47]);
PlayerPrefs.SetInt(Mapstr+"Time48",TimeScoreList[48]);
PlayerPrefs.SetInt(Mapstr+"Time49",TimeScoreList[49]);
PlayerPrefs.SetInt(Mapstr+"Time50",TimeScoreList[50]);
PlayerPrefs.SetInt(Mapstr+"Time51",TimeScoreList[51]);
PlayerPrefs.SetInt(Mapstr+"Time52",TimeScoreList[52]);
PlayerPrefs.SetInt(Mapstr+"Time53",TimeScoreList[53]);
PlayerPrefs.SetInt(Mapstr+"Time54",TimeScoreList[54]);
PlayerPrefs.SetInt(Mapstr+"Time55",TimeScoreList[55]);
PlayerPrefs.SetInt(Mapstr+"Time56",TimeScoreList[56]);
PlayerPrefs.SetInt(Mapstr+"Time57",TimeScoreList[57]);
PlayerPrefs.SetInt(Mapstr+"Time58",TimeScoreList[58]);
PlayerPrefs.SetInt(Mapstr+"Time59",TimeScoreList[59]);
PlayerPrefs.SetInt(Mapstr+"Time60",TimeScoreList[60]);
// Flush is called once, after all 120 SetInt calls.
PlayerPrefs.Flush();}
/// <summary>
/// Reads the same 120 keys back into indexes 1 to 60, overwriting whatever the inspector assigned.
/// It relies on Mapstr already holding this map's prefix, and on both lists already having at least
/// 61 entries, since it assigns by index and never adds elements.
/// </summary>
void LoadData(){
GetStarsList[1]=PlayerPrefs.GetInt(Mapstr+"GStar01");
GetStarsList[2]=PlayerPrefs.GetInt(Mapstr+"GStar02");
GetStarsList[3]=PlayerPrefs.GetInt(Mapstr+"GStar03");
GetStarsList[4]=PlayerPrefs.GetInt(Mapstr+"GStar04");
GetStarsList[5]=PlayerPrefs.GetInt(Mapstr+"GStar05");
GetStarsList[6]=PlayerPrefs.GetInt(Mapstr+"GStar06");
GetStarsList[7]=PlayerPrefs.GetInt(Mapstr+"GStar07");
GetStarsList[8]=PlayerPrefs.GetInt(Mapstr+"GStar08");
GetStarsList[9]=PlayerPrefs.GetInt(Mapstr+"GStar09");
GetStarsList[10]=PlayerPrefs.GetInt(Mapstr+"GStar10");
GetStarsList[11]=PlayerPrefs.GetInt(Mapstr+"GStar11");
GetStarsList[12]=PlayerPrefs.GetInt(Mapstr+"GStar12");
GetStarsList[13]=PlayerPrefs.GetInt(Mapstr+"GStar13");
GetStarsList[14]=PlayerPrefs.GetInt(Mapstr+"GStar14");
GetStarsList[15]=PlayerPrefs.GetInt(Mapstr+"GStar15");
GetStarsList[16]=PlayerPrefs.GetInt(Mapstr+"GStar16");
GetStarsList[17]=PlayerPrefs.GetInt(Mapstr+"GStar17");
GetStarsList[18]=PlayerPrefs.GetInt(Mapstr+"GStar18");
GetStarsList[19]=PlayerPrefs.GetInt(Mapstr+"GStar19");
GetStarsList[20]=PlayerPrefs.GetInt(Mapstr+"GStar20");
GetStarsList[21]=PlayerPrefs.GetInt(Mapstr+"GStar21");
GetStarsList[22]=PlayerPrefs.GetInt(Mapstr+"GStar22");
GetStarsList[23]=PlayerPrefs.GetInt(Mapstr+"GStar23");
GetStarsList[24]=PlayerPrefs.GetInt(Mapstr+"GStar24");
GetStarsList[25]=PlayerPrefs.GetInt(Mapstr+"GStar25");
GetStarsList[26]=PlayerPrefs.GetInt(Mapstr+"GStar26");
GetStarsList[27]=PlayerPrefs.GetInt(Mapstr+"GStar27");
GetStarsList[28]=PlayerPrefs.GetInt(Mapstr+"GStar28");
GetStarsList[29]=PlayerPrefs.GetInt(Mapstr+"GStar29");
GetStarsList[30]=PlayerPrefs.GetInt(Mapstr+"GStar30");
GetStarsList[31]=PlayerPrefs.GetInt(Mapstr+"GStar31");
GetStarsList[32]=PlayerPrefs.GetInt(Mapstr+"GStar32");
GetStarsList[33]=PlayerPrefs.GetInt(Mapstr+"GStar33");
GetStarsList[34]=PlayerPrefs.GetInt(Mapstr+"GStar34");
GetStarsList[35]=PlayerPrefs.GetInt(Mapstr+"GStar35");
GetStarsList[36]=PlayerPrefs.GetInt(Mapstr+"GStar36");
GetStarsList[37]=PlayerPrefs.GetInt(Mapstr+"GStar37");
GetStarsList[38]=PlayerPrefs.GetInt(Mapstr+"GStar38");
GetStarsList[39]=PlayerPrefs.GetInt(Mapstr+"GStar39");
GetStarsList[40]=PlayerPrefs.GetInt(Mapstr+"GStar40");
GetStarsList[41]=PlayerPrefs.GetInt(Mapstr+"GStar41");
GetStarsList[42]=PlayerPrefs.GetInt(Mapstr+"GStar42");
GetStarsList[43]=PlayerPrefs.GetInt(Mapstr+"GStar43");
GetStarsList[44]=PlayerPrefs.GetInt(Mapstr+"GStar44");
GetStarsList[45]=PlayerPrefs.GetInt(Mapstr+"GStar45");
GetStarsList[46]=PlayerPrefs.GetInt(Mapstr+"GStar46");
GetStarsList[47]=PlayerPrefs.GetInt(Mapstr+"GStar47");
GetStarsList[48]=PlayerPrefs.GetInt(Mapstr+"GStar48");
GetStarsList[49]=PlayerPrefs.GetInt(Mapstr+"GStar49");
GetStarsList[50]=PlayerPrefs.GetInt(Mapstr+"GStar50");
GetStarsList[51]=PlayerPrefs.GetInt(Mapstr+"GStar51");
GetStarsList[52]=PlayerPrefs.GetInt(Mapstr+"GStar52");
GetStarsList[53]=PlayerPrefs.GetInt(Mapstr+"GStar53");
GetStarsList[54]=PlayerPrefs.GetInt(Mapstr+"GStar54");
GetStarsList[55]=PlayerPrefs.GetInt(Mapstr+"GStar55");
GetStarsList[56]=PlayerPrefs.GetInt(Mapstr+"GStar56");
GetStarsList[57]=PlayerPrefs.GetInt(Mapstr+"GStar57");
GetStarsList[58]=PlayerPrefs.GetInt(Mapstr+"GStar58");
GetStarsList[59]=PlayerPrefs.GetInt(Mapstr+"GStar59");
GetStarsList[60]=PlayerPrefs.GetInt(Mapstr+"GStar60");
// Times are loaded as stored; Start replaces 0 with 900 after this method returns.
TimeScoreList[1]=PlayerPrefs.GetInt(Mapstr+"Time01");
TimeScoreList[2]=PlayerPrefs.GetInt(Mapstr+"Time02");
TimeScoreList[3]=PlayerPrefs.GetInt(Mapstr+"Time03");
TimeScoreList[4]=PlayerPrefs.GetInt(Mapstr+"Time04");
TimeScoreList[5]=PlayerPrefs.GetInt(Mapstr+"Time05");
TimeScoreList[6]=PlayerPrefs.GetInt(Mapstr+"Time06");
TimeScoreList[7]=PlayerPrefs.GetInt(Mapstr+"Time07");
TimeScoreList[8]=PlayerPrefs.GetInt(Mapstr+"Time08");
TimeScoreList[9]=PlayerPrefs.GetInt(Mapstr+"Time09");
TimeScoreList[10]=PlayerPrefs.GetInt(Mapstr+"Time10");
TimeScoreList[11]=PlayerPrefs.GetInt(Mapstr+"Time11");
TimeScoreList[12]=PlayerPrefs.GetInt(Mapstr+"Time12");
TimeScoreList[13]=PlayerPrefs.GetInt(Mapstr+"Time13");
TimeScoreList[14]=PlayerPrefs.GetInt(Mapstr+"Time14");
TimeScoreList[15]=PlayerPrefs.GetInt(Mapstr+"Time15");
TimeScoreList[16]=PlayerPrefs.GetInt(Mapstr+"Time16");
TimeScoreList[17]=PlayerPrefs.GetInt(Mapstr+"Time17");
TimeScoreList[18]=PlayerPrefs.GetInt(Mapstr+"Time18");
TimeScoreList[19]=PlayerPrefs.GetInt(Mapstr+"Time19");
TimeScoreList[20]=PlayerPrefs.GetInt(Mapstr+"Time20");
TimeScoreList[21]=PlayerPrefs.GetInt(Mapstr+"Time21");
TimeScoreList[22]=PlayerPrefs.GetInt(Mapstr+"Time22");
TimeScoreList[23]=PlayerPrefs.GetInt(Mapstr+"Time23");
TimeScoreList[24]=PlayerPrefs.GetInt(Mapstr+"Time24");
TimeScoreList[25]=PlayerPrefs.GetInt(Mapstr+"Time25");
TimeScoreList[26]=PlayerPrefs.GetInt(Mapstr+"Time26");
TimeScoreList[27]=PlayerPrefs.GetInt(Mapstr+"Time27");
TimeScoreList[28]=PlayerPrefs.GetInt(Mapstr+"Time28");
TimeScoreList[29]=PlayerPrefs.GetInt(Mapstr+"Time29");
TimeScoreList[30]=PlayerPrefs.GetInt(Mapstr+"Time30");
TimeScoreList[31]=PlayerPrefs.GetInt(Mapstr+"Time31");
TimeScoreList[32]=PlayerPrefs.GetInt(Mapstr+"Time32");
TimeScoreList[33]=PlayerPrefs.GetInt(Mapstr+"Time33");
TimeScoreList[34]=PlayerPrefs.GetInt(Mapstr+"Time34");
TimeScoreList[35]=PlayerPrefs.GetInt(Mapstr+"Time35");
TimeScoreList[36]=PlayerPrefs.GetInt(Mapstr+"Time36");
TimeScoreList[37]=PlayerPrefs.GetInt(Mapstr+"Time37");
TimeScoreList[38]=PlayerPrefs.GetInt(Mapstr+"Time38");
TimeScoreList[39]=PlayerPrefs.GetInt(Mapstr+"Time39");
TimeScoreList[40]=PlayerPrefs.GetInt(Mapstr+"Time40");
TimeScoreList[41]=PlayerPrefs.GetInt(Mapstr+"Time41");
TimeScoreList[42]=PlayerPrefs.GetInt(Mapstr+"Time42");
TimeScoreList[43]=PlayerPrefs.GetInt(Mapstr+"Time43");
TimeScoreList[44]=PlayerPrefs.GetInt(Mapstr+"Time44");
TimeScoreList[45]=PlayerPrefs.GetInt(Mapstr+"Time45");
TimeScoreList[46]=PlayerPrefs.GetInt(Mapstr+"Time46");
TimeScoreList[47]=PlayerPrefs.GetInt(Mapstr+"Time47");
TimeScoreList[48]=PlayerPrefs.GetInt(Mapstr+"Time48");
TimeScoreList[49]=PlayerPrefs.GetInt(Mapstr+"Time49");
TimeScoreList[50]=PlayerPrefs.GetInt(Mapstr+"Time50");
TimeScoreList[51]=PlayerPrefs.GetInt(Mapstr+"Time51");
TimeScoreList[52]=PlayerPrefs.GetInt(Mapstr+"Time52");
TimeScoreList[53]=PlayerPrefs.GetInt(Mapstr+"Time53");
TimeScoreList[54]=PlayerPrefs.GetInt(Mapstr+"Time54");
TimeScoreList[55]=PlayerPrefs.GetInt(Mapstr+"Time55");
TimeScoreList[56]=PlayerPrefs.GetInt(Mapstr+"Time56");
TimeScoreList[57]=PlayerPrefs.GetInt(Mapstr+"Time57");
TimeScoreList[58]=PlayerPrefs.GetInt(Mapstr+"Time58");
TimeScoreList[59]=PlayerPrefs.GetInt(Mapstr+"Time59");
TimeScoreList[60]=PlayerPrefs.GetInt(Mapstr+"Time60");}
/// <summary>
/// DeleteAll removes every key in the store, for all maps and modes, not only this prefix. SaveData
/// then writes this component's in-memory lists back under the current Mapstr, so the current map's
/// record reappears while other maps' saved values stay deleted.
/// </summary>
void DeleteData(){
		//Delete PlayerPrefs Data
		PlayerPrefs.DeleteAll();
		SaveData();
}
}
