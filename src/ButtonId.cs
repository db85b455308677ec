/*
 * Holds the id string that AdManager compares after a tap to choose an action.
 */
using UnityEngine;

public class ButtonId : MonoBehaviour


{

    public string id;
	
	public static int main;
	public static int next;
	public static int restart;
}
