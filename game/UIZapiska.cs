/*
 * Pressing Again or MENU hides the three buttons, fires the animator trigger and sets a flag; a
 * one-second repeating timer started in Start then loads scene 1 or scene 0 respectively.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class UIZapiska : MonoBehaviour {

	public GameObject letter;
	public Animator animator;
	public string AnimationParameterName;
	public int seconds = 0;
	public int seconds2 = 0;
	public GameObject ButtonOne;
	public GameObject ButtonTwo;
	public GameObject ButtonThree;
	public float PlayTimer = 0.0f;
	public float PlayTimer2 = 0.0f;

	public void letterCangeVisible () {
		if (letter.activeSelf) {
			letter.SetActive (false);
		}
	}
	void Start(){
		InvokeRepeating ("timer", 0f, 1f);
		if (animator == null) {
			Debug.LogError ("No animator component on this script", this.gameObject);
		}
	}
	public void Again(){
		ButtonOne.SetActive (false);
		ButtonTwo.SetActive (false);
		ButtonThree.SetActive (false);
		PlayTimer++;
		if(AnimationParameterName!=null){
			animator.SetTrigger (AnimationParameterName);
		}
	}
	public void MENU(){
		ButtonOne.SetActive (false);
		ButtonTwo.SetActive (false);
		ButtonThree.SetActive (false);
		PlayTimer2++;
		if(AnimationParameterName!=null){
			animator.SetTrigger (AnimationParameterName);
		}
	}

	/// <summary>
	/// Runs once a second; seconds only grows while a flag is set, so the fifth tick after a press
	/// reaches 5, and CancelInvoke stops further ticks before the scene loads.
	/// </summary>
	public void timer(){
		if (PlayTimer != 0.0f) {
			if (++seconds >= 5) {
				CancelInvoke ();
				Application.LoadLevel (1);
			}
		}
		if (PlayTimer2 != 0.0f) {
			if (++seconds >= 5) {
				CancelInvoke ();
				Application.LoadLevel (0);
			}
		}

	
	}
	// Update is called once per frame
	void Update () {
		
	}

}
