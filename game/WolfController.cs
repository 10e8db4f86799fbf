/*
 * Every 60 seconds, moves Wolf to the checkpoint that the current one's CheckPoint returns, then
 * reschedules itself.
 */
using UnityEngine;
using System.Timers;

public class WolfController : MonoBehaviour
{
	private NavMeshAgent agent;
	public Transform checkpoint;
	public GameObject Wolf;

	void Start()
	{
		Invoke ("move", 60);
	}
	void move(){
		checkpoint=checkpoint.GetComponent<CheckPoint> ().getNext();
		Wolf.transform.position = checkpoint.position;
		Invoke("move", 60);

	}
	void Update()
	{
	
	}

}
