/*
 * Holds a link to the following checkpoint, returned unchanged by getNext.
 */
using UnityEngine;

public class CheckPoint : MonoBehaviour {

	public Transform next;

	public Transform getNext(){
		return next;
	}
}
