/*
 * Loops the Animator bools through one, two, three and four, two seconds each, by chaining Invoke
 * calls. Four turns "one" back on, and Five restarts the chain at One two seconds later.
 */
using UnityEngine;

public class characters_menu_animation : MonoBehaviour {

	public Animator anim;

	void Start () 
	{
		anim = this.gameObject.GetComponent<Animator> ();
		Invoke ("One", 2f);
	}
	
	void One()
	{
		anim.SetBool ("one", false);
		anim.SetBool ("two", true);
		Invoke ("Two", 2f);
	}

	void Two()
	{
		anim.SetBool ("two", false);
		anim.SetBool ("three", true);
		Invoke ("Three", 2f);
	}

	void Three()
	{
		anim.SetBool ("three", false);
		anim.SetBool ("four", true);
		Invoke ("Four", 2f);
	}

	void Four()
	{
		anim.SetBool ("one", true);
		anim.SetBool ("four", false);
		Invoke ("Five", 2f);
		
	}

	void Five()
	{
		Invoke ("One", 0f);
	}
}
