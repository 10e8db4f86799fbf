/*
 * Moves a Player-tagged collider and the Cura object to destination's position when something
 * enters this trigger.
 */
using System;
using UnityEngine;

[Serializable]
public class Teleport : MonoBehaviour 
{
	public Transform destination;
	public GameObject Cura;
	
	public virtual void OnTriggerEnter( Collider other  ) 
	{
		if ( other.tag == "Player" ) 
		{
			other.transform.position = destination.position;
			// Cura lands on the same point as the player, wherever it was before.
			Cura.transform.position = destination.position;
		}
	}
	
	public virtual void Main() {}
}
