/*
 * Spins at 150 degrees per second about Y and destroys itself when a Player-tagged collider enters
 * its trigger.
 */
using UnityEngine;

public class Coins : MonoBehaviour
{
    void Update()
	
    {
      transform.Rotate( new Vector3(0, 150 * Time.deltaTime, 0) ); 
    }
	
	void OnTriggerEnter (Collider other)
	
	{
	  if(other.tag == "Player")
	  {
        Destroy(gameObject);
	  }
	}
}
