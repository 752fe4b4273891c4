using UnityEngine;
using System.Collections;

/// <summary>
/// Auto-destruct shuriken (Easy version).
/// 
/// Automatically destroys the GameObject when all the particles are dead.
/// </summary>
[RequireComponent(typeof(ParticleSystem))]
public class CFX_AutoDestructShuriken : MonoBehaviour
{
	public bool OnlyDeactivate;
	
	/// <summary>
	/// OnEnable rather than Start, so an object reactivated after deactivating starts checking
	/// again.
	/// </summary>
	void OnEnable()
	{
		StartCoroutine("CheckIfAlive");
	}
	
	IEnumerator CheckIfAlive ()
	{
		while(true) {
			// Particles are polled every half second, so removal can lag up to 0.5s.
			yield return new WaitForSeconds(0.5f);
			// True includes child particle systems, so all must finish first.
			if(!GetComponent<ParticleSystem>().IsAlive(true))
			{
				if(OnlyDeactivate)
				{
					gameObject.SetActive(false);
				}
				else
					GameObject.Destroy(gameObject);
				break;
			}
		}
	}
}
