/*
 * Runs a selection screen with two panels by switching GameObjects on and off: one panel steps
 * through eight character objects, the other through six bike objects. Forward_cha and Reverse_cha
 * change character_index by one, then show the matching Characters entry. They also store that
 * index under the "character" PlayerPrefs key, and they show a lock and watch-video button pair
 * while that character's unlock key is still 0. The seven Locking handlers set those keys to 1 and
 * request an interstitial; the buttons change at the next step through the list. Bikes_Pnel and
 * Characters_Panels swap the visible panel, and Forward_bike and Reverse_bike step bike_counter
 * through Bikers. Neither counter is clamped in code; its range comes from hiding the forward and
 * reverse buttons at the ends.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once and Update every frame. Every other public method takes no arguments and
/// returns nothing, the form a UI button event can call. The public GameObject fields are
/// serialized by Unity and are filled in the Inspector.
/// </summary>
public class reverse_forward_character : MonoBehaviour {

	/// <summary>
	/// Indexed 0 to 7 by character_index. Each step handler turns on one of these eight and turns
	/// off the rest, so the array needs at least eight entries or the handlers throw
	/// IndexOutOfRangeException.
	/// </summary>
	public GameObject[] Characters;
	/// <summary>
	/// Holds the lock buttons for characters 1 to 7, one slot lower than the character: character n
	/// uses LockBtn[n-1]. Character 0 has no lock, and the array needs at least seven entries.
	/// </summary>
	public GameObject[] LockBtn;
	/// <summary>
	/// Paired one to one with LockBtn. Every branch gives WatchvedioBtn[i] the same state as
	/// LockBtn[i], so a character's pair is always shown or hidden together.
	/// </summary>
	public GameObject[] WatchvedioBtn;
	/// <summary>
	/// Six bike objects. Characters_Panels and both bike step handlers index all six, so fewer
	/// entries makes those handlers throw.
	/// </summary>
	public GameObject[] Bikers;
	/// <summary>
	/// Index of the character on screen, set to 0 in Start. Only Forward_cha and Reverse_cha change
	/// it, and Update and Characters_Panels read it; no code clamps it to 0..7.
	/// </summary>
	int character_index;
	/// <summary>
	/// Counter for the bike view. The bike handlers change it before branching on it, so values 1 to
	/// 6 show Bikers[0] to Bikers[5].
	/// </summary>
	int bike_counter;
	/// <summary>
	/// Both step handlers show this button at character 6 and hide it at character 7, which makes 7
	/// the last index that can be reached by pressing it.
	/// </summary>
	public GameObject Forward_Btn_ChrC;
	/// <summary>
	/// Hidden at character 0 and shown at character 1. Indexes 2 to 7 leave it in whatever state it
	/// already has.
	/// </summary>
	public GameObject Reverse_Btn_charac;
	/// <summary>
	/// Shown by Start and Characters_Panels, hidden by Bikes_Pnel; it is always in the opposite
	/// state to biker_Panel.
	/// </summary>
	public GameObject character_Panel;
	public GameObject biker_Panel;
	/// <summary>
	/// Hidden at bike count 6 and shown again at counts 2 and 5, so reversing from the last bike
	/// restores it.
	/// </summary>
	public GameObject Forward_BtnBike;
	/// <summary>
	/// Hidden by Start and at bike count 1, shown at count 2.
	/// </summary>
	public GameObject Reverse_BtnBike;
	/// <summary>
	/// Shown each time Bikes_Pnel opens the bike panel, hidden by Start and Characters_Panels. The
	/// bike step handlers never change it.
	/// </summary>
	public GameObject firstbike;
	/// <summary>
	/// Shown by Start, and by Characters_Panels only while character_index is 0. It is hidden by
	/// Bikes_Pnel, by both index 7 branches, and every frame by Update while the index is 7.
	/// </summary>
	public GameObject firstCharc;
	/// <summary>
	/// Hidden by Start and by Characters_Panels. Forward_cha shows it on reaching index 1 whatever
	/// the lock key holds, while Reverse_cha shows it only when the character it lands on is still
	/// locked. No step handler hides it again.
	/// </summary>
	public GameObject locks;
	/// <summary>
	/// Hidden by Bikes_Pnel and at bike count 1, shown at count 2. Counts 3 to 6 leave it alone, so
	/// it stays visible there.
	/// </summary>
	public GameObject Bikeswatchvedio;
	/// <summary>
	/// HideCHARACTERbttn and Hidebikerbttn are set together and always to opposite states. The
	/// first is on while the character panel is open, the second while the bike panel is open.
	/// </summary>
	public GameObject HideCHARACTERbttn;
	public GameObject Hidebikerbttn;

	// Use this for initialization
	void Start () {

		// Puts the screen in its starting state: the character panel is open, the hide buttons
		// match it, and the bike view is closed. Both step handlers count from the values set
		// here.
		HideCHARACTERbttn.SetActive (true);
		Hidebikerbttn.SetActive (false);

		// locks starts hidden, because character 0 has no lock.
		locks.SetActive (false);
		firstCharc.SetActive (true);
		firstbike.SetActive (false);

		// Both counters start at 0. The first Forward_cha reaches index 1, and the first
		// Forward_bike reaches count 1 and Bikers[0].
		character_index = 0;
		bike_counter = 0;
		// Only the bike reverse button is set here. The character forward and reverse buttons keep
		// the state the scene gives them.
		Reverse_BtnBike.SetActive (false);
		character_Panel.SetActive (true);
		biker_Panel.SetActive (false);




	
	}
	public void Back()
	{
		// Loads the scene with build index 0. Nothing from this screen is stored except what the
		// step and Locking handlers have already written to PlayerPrefs.
		Application.LoadLevel(0);
	}
	// Update is called once per frame
	void Update () {

		
		// Checked every frame, so firstCharc stays off for as long as character 7 is on screen.
		// This repeats what the index 7 branches already do when they are reached.
		if (character_index == 7) {
			firstCharc.SetActive(false);
		}

	}

	
	/// <summary>
	/// Marks character 1 as unlocked by storing 1 under "locksecond". It then finds the object
	/// named "Admob" and calls ShowInterstitial on its admobdemo component. The key is written
	/// before the ad request. This handler hides no buttons itself; the lock pair for character 1
	/// disappears only when Forward_cha or Reverse_cha next lands on index 1.
	/// </summary>
	public void SecndLocking()
	{
		PlayerPrefs.SetInt("locksecond" , 1);
		GameObject.Find("Admob").GetComponent<admobdemo> ().ShowInterstitial ();
	}
	/// <summary>
	/// Same steps as SecndLocking for character 2: storing 1 under "lockthird" hides LockBtn[1] and
	/// WatchvedioBtn[1] from the next visit to index 2.
	/// </summary>
	public void thirdLocking()
	{
		PlayerPrefs.SetInt("lockthird" , 1);
		GameObject.Find("Admob").GetComponent<admobdemo> ().ShowInterstitial ();
	}
	/// <summary>
	/// Same steps for character 3: "lockfour" controls LockBtn[2] and WatchvedioBtn[2] at index 3.
	/// </summary>
	public void fourLocking()
	{
		PlayerPrefs.SetInt("lockfour" , 1);
		GameObject.Find("Admob").GetComponent<admobdemo> ().ShowInterstitial ();
	}
	/// <summary>
	/// Same steps for character 4: "lockfive" controls LockBtn[3] and WatchvedioBtn[3] at index 4.
	/// </summary>
	public void fiveLocking()
	{
		
		PlayerPrefs.SetInt("lockfive" , 1);
		GameObject.Find("Admob").GetComponent<admobdemo> ().ShowInterstitial ();
	}
	/// <summary>
	/// Same steps for character 5: "locksix" controls LockBtn[4] and WatchvedioBtn[4] at index 5.
	/// </summary>
	public void sixLocking()
	{
		PlayerPrefs.SetInt("locksix" , 1);
		GameObject.Find("Admob").GetComponent<admobdemo> ().ShowInterstitial ();
	}
	/// <summary>
	/// Same steps for character 6: "lockseven" controls LockBtn[5] and WatchvedioBtn[5] at index 6.
	/// </summary>
	public void SevenLocking()
	{
		PlayerPrefs.SetInt("lockseven" , 1);
		GameObject.Find("Admob").GetComponent<admobdemo> ().ShowInterstitial ();
	}
	/// <summary>
	/// Same steps for character 7, the last one: "lockeight" controls LockBtn[6] and
	/// WatchvedioBtn[6] at index 7.
	/// </summary>
	public void EightLocking()
	{
		PlayerPrefs.SetInt("lockeight" , 1);
		GameObject.Find("Admob").GetComponent<admobdemo> ().ShowInterstitial ();
	}
	// Function to forward Character View 
	public void Forward_cha ()
	{
		// The counter goes up before the branch, so the branch that runs is the one for the new
		// index. For example, pressing forward on character 2 runs the character_index == 3 block.
		character_index++;
		
		// Character 0 has no lock, so all seven lock pairs are cleared. The reverse button is
		// hidden and only Characters[0] is shown, the same steps as the index 0 branch of
		// Reverse_cha.
		if (character_index == 0) 
		{
			LockBtn[0].SetActive (false );
			WatchvedioBtn [0].SetActive (false);
			LockBtn[1].SetActive (false );
			WatchvedioBtn [1].SetActive (false);
			LockBtn[2].SetActive (false );
			WatchvedioBtn [2].SetActive (false);
			LockBtn[3].SetActive (false );
			WatchvedioBtn [3].SetActive (false);
			LockBtn[4].SetActive (false );
			WatchvedioBtn [4].SetActive (false);
			LockBtn[5].SetActive (false );
			WatchvedioBtn [5].SetActive (false);
			LockBtn[6].SetActive (false );
			WatchvedioBtn [6].SetActive (false);

			PlayerPrefs.SetInt("character",0);
			Reverse_Btn_charac.SetActive (false);
			Characters [0].SetActive (true);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		}

		else if (character_index == 1) 
		{
			// locks is turned on before the key is read, so it is visible at character 1 even when
			// "locksecond" is 1 and every lock pair below is hidden.
			locks.SetActive (true);
			// PlayerPrefs.GetInt returns 0 for a key that was never written, so a character counts
			// as locked until its Locking handler has run. Only 0 and 1 are handled: any other
			// stored value matches neither branch and leaves the lock pairs as the previous view
			// set them.
			if(PlayerPrefs.GetInt("locksecond")==0)
			{
				LockBtn[0].SetActive (true );
				WatchvedioBtn [0].SetActive (true);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);
			}
			else if(PlayerPrefs.GetInt("locksecond") ==1)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);

			}
			// The index is written to "character" whether or not the character is still locked.
			PlayerPrefs.SetInt("character",1);
			// Showing reverse here undoes the hide at index 0. Indexes 2 to 7 never touch it, so
			// it stays on as the list moves forward.
			Reverse_Btn_charac.SetActive (true);
			Characters [0].SetActive (false );
			Characters [1].SetActive (true);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false );
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);

		}

		else if (character_index == 2) 
		{
			// Character n reads the key named one ordinal higher and uses slot n-1. Here index 2
			// reads "lockthird", and a value of 0 shows LockBtn[1] and WatchvedioBtn[1] while the
			// other six pairs are hidden.
			if(PlayerPrefs.GetInt("lockthird")==0)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (true );
				WatchvedioBtn [1].SetActive (true);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);
			}
			else if(PlayerPrefs.GetInt("lockthird") == 1)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);

			}
			// This branch does not set Reverse_Btn_charac; it stays shown from index 1.
			PlayerPrefs.SetInt("character",2);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (true);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);

		}

		else if (character_index == 3) 
		{
			// Index 3 reads "lockfour". At 0 only LockBtn[2] and WatchvedioBtn[2] are shown; at 1
			// all seven pairs are hidden.
			if(PlayerPrefs.GetInt("lockfour")==0)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (true );
				WatchvedioBtn [2].SetActive (true);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);
			}
			else if (PlayerPrefs.GetInt("lockfour") == 1)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);
			}
			PlayerPrefs.SetInt("character",3);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (true);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);

		}

		else if (character_index == 4) 
		{
			// Index 4 reads "lockfive". A value of 0 shows the fourth pair, LockBtn[3] and
			// WatchvedioBtn[3].
			if(PlayerPrefs.GetInt("lockfive")==0)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (true );
				WatchvedioBtn [3].SetActive (true);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);
			}
			else if (PlayerPrefs.GetInt("lockfive") == 1)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);
			}
			PlayerPrefs.SetInt("character",4);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (true);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);


		}

		else if (character_index == 5) 
		{
			// Index 5 reads "locksix". A value of 0 shows LockBtn[4] and WatchvedioBtn[4].
			if(PlayerPrefs.GetInt("locksix")==0)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (true );
				WatchvedioBtn [4].SetActive (true);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);
			}
			else if (PlayerPrefs.GetInt("locksix") == 1)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);
			}
			PlayerPrefs.SetInt("character",5);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (true);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);

		}

		else if (character_index == 6) 
			{
			// Index 6 reads "lockseven". A value of 0 shows LockBtn[5] and WatchvedioBtn[5].
			if(PlayerPrefs.GetInt("lockseven")==0)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (true );
				WatchvedioBtn [5].SetActive (true);
				LockBtn[6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			}
			else if (PlayerPrefs.GetInt("lockseven") == 1)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);
			}
			PlayerPrefs.SetInt("character",6);
			// Forward is switched on at 6 and off at 7, the same as in Reverse_cha's index 6
			// branch.
			Forward_Btn_ChrC.SetActive (true);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (true);
			Characters [7].SetActive (false);
			
		}

		else if (character_index == 7) 
		{	
			// Index 7 reads "lockeight". A value of 0 shows the last pair, LockBtn[6] and
			// WatchvedioBtn[6].
			if(PlayerPrefs.GetInt("lockeight")==0)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (true );
				WatchvedioBtn [6].SetActive (true);
			}
			else if (PlayerPrefs.GetInt("lockeight") == 1)
			{
				LockBtn[0].SetActive (false );
				WatchvedioBtn [0].SetActive (false);
				LockBtn[1].SetActive (false );
				WatchvedioBtn [1].SetActive (false);
				LockBtn[2].SetActive (false );
				WatchvedioBtn [2].SetActive (false);
				LockBtn[3].SetActive (false );
				WatchvedioBtn [3].SetActive (false);
				LockBtn[4].SetActive (false );
				WatchvedioBtn [4].SetActive (false);
				LockBtn[5].SetActive (false );
				WatchvedioBtn [5].SetActive (false);
				LockBtn[6].SetActive (false );
				WatchvedioBtn [6].SetActive (false);
			}
			PlayerPrefs.SetInt("character",7);
			// Hiding forward at 7 keeps character_index from going past 7 through the button. An
			// index of 8 or more matches no branch and changes nothing on screen.
			Forward_Btn_ChrC.SetActive (false);
			// firstCharc is hidden here as well as in Update, so it is off from the moment index 7
			// is reached.
			firstCharc.SetActive (false);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (true);
		}
		
	}

	// Reverse Character View
	public void Reverse_cha ()
	{

		// The counter goes down before the branch, as Forward_cha counts up first, so character_index
		// stays the index on screen. For example, pressing reverse at character_index 3 shows character 2.
		character_index--;
		if(character_index == 0)
		{
			// Character 0 has no lock, so every lock pair is cleared. Nothing in this branch turns
			// locks off.
			LockBtn[0].SetActive (false );
			WatchvedioBtn [0].SetActive (false);
			LockBtn[1].SetActive (false );
			WatchvedioBtn [1].SetActive (false);
			LockBtn[2].SetActive (false );
			WatchvedioBtn [2].SetActive (false);
			LockBtn[3].SetActive (false );
			WatchvedioBtn [3].SetActive (false);
			LockBtn[4].SetActive (false );
			WatchvedioBtn [4].SetActive (false);
			LockBtn[5].SetActive (false );
			WatchvedioBtn [5].SetActive (false);
			LockBtn[6].SetActive (false );
			WatchvedioBtn [6].SetActive (false);

			// Stepping back to 0 also resets the stored "character" value to 0.
			PlayerPrefs.SetInt("character",0);
			// At index 0 the reverse button is hidden, which is the only thing that keeps the
			// counter from going below zero.
			Reverse_Btn_charac.SetActive (false);
			Characters [0].SetActive (true);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		}

		else if (character_index == 1) 
		{ 	
			// Unlike Forward_cha, this handler turns locks on only inside the still-locked branch.
			// Landing on 1 with "locksecond" at 1 leaves locks in whatever state it already had.
			if (PlayerPrefs.GetInt ("locksecond") == 0)
			{
				locks.SetActive (true);
				LockBtn [0].SetActive (true);
				WatchvedioBtn [0].SetActive (true);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			} 
			else if (PlayerPrefs.GetInt ("locksecond") == 1) 
			{
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);

			}
			PlayerPrefs.SetInt ("character", 1);
			// Reverse is kept on at 1, since only index 0 hides it.
			Reverse_Btn_charac.SetActive (true);
			Characters [0].SetActive (false);
			Characters [1].SetActive (true);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);

		}
		
		else if (character_index == 2) 
		{
			// Index 2 reads "lockthird". At 0 it turns locks on and shows LockBtn[1] and
			// WatchvedioBtn[1].
			if (PlayerPrefs.GetInt ("lockthird") == 0) 
			{
				locks.SetActive (true);
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (true);
				WatchvedioBtn [1].SetActive (true);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("lockthird") == 1) 
			{
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);

			}
		
			// Every branch of both step handlers writes the index it shows. For indexes 0 to 7,
			// "character" therefore holds the last character put on screen.
			PlayerPrefs.SetInt ("character", 2);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (true);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		
		}
		
		else if (character_index == 3) 
		{
			// Index 3 reads "lockfour". At 0 it shows LockBtn[2] and WatchvedioBtn[2]; at 1 it
			// hides all seven pairs.
			if (PlayerPrefs.GetInt ("lockfour") == 0) 
			{
				locks.SetActive (true);
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (true);
				WatchvedioBtn [2].SetActive (true);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("lockfour") == 1) 
			{
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			}
		
			PlayerPrefs.SetInt ("character", 3);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (true);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		
		}
		
		else if (character_index == 4) 
		{
			// Index 4 reads "lockfive". At 0 it shows LockBtn[3] and WatchvedioBtn[3].
			if (PlayerPrefs.GetInt ("lockfive") == 0) 
			{
				locks.SetActive (true);
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (true);
				WatchvedioBtn [3].SetActive (true);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("lockfive") == 1) 
			{
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			}
		
			PlayerPrefs.SetInt ("character", 4);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (true);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		
		}
		
		else if (character_index == 5) 
		{
			// Index 5 reads "locksix". At 0 it shows LockBtn[4] and WatchvedioBtn[4].
			if (PlayerPrefs.GetInt ("locksix") == 0) 
			{
				locks.SetActive (true);
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (true);
				WatchvedioBtn [4].SetActive (true);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			}
			else if (PlayerPrefs.GetInt ("locksix") == 1) 
			{
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			}
		
			PlayerPrefs.SetInt ("character", 5);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (true);
			Characters [6].SetActive (false);
			Characters [7].SetActive (false);
		
		}
		
		else if (character_index == 6) 
		{
			// Index 6 reads "lockseven". At 0 it shows LockBtn[5] and WatchvedioBtn[5].
			if (PlayerPrefs.GetInt ("lockseven") == 0)
			{
				locks.SetActive (true);
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (true);
				WatchvedioBtn [5].SetActive (true);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			} 
			else if (PlayerPrefs.GetInt ("lockseven") == 1)
			{
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			}
			PlayerPrefs.SetInt ("character", 6);
			// Reversing from 7 lands here and turns forward back on, because the index 7 branch
			// hid it.
			Forward_Btn_ChrC.SetActive (true);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (true);
			Characters [7].SetActive (false);
			
		}
		
		else if (character_index == 7) 
		{
			// firstCharc is hidden before the lock check, matching Forward_cha's index 7 branch.
			firstCharc.SetActive (false);
			if (PlayerPrefs.GetInt ("lockeight") == 0) 
			{
				locks.SetActive (true);
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (true);
				WatchvedioBtn [6].SetActive (true);
			}
			else if (PlayerPrefs.GetInt ("lockeight") == 1) 
			{
				LockBtn [0].SetActive (false);
				WatchvedioBtn [0].SetActive (false);
				LockBtn [1].SetActive (false);
				WatchvedioBtn [1].SetActive (false);
				LockBtn [2].SetActive (false);
				WatchvedioBtn [2].SetActive (false);
				LockBtn [3].SetActive (false);
				WatchvedioBtn [3].SetActive (false);
				LockBtn [4].SetActive (false);
				WatchvedioBtn [4].SetActive (false);
				LockBtn [5].SetActive (false);
				WatchvedioBtn [5].SetActive (false);
				LockBtn [6].SetActive (false);
				WatchvedioBtn [6].SetActive (false);
			}
			// Forward is hidden again at 7, so 7 stays the upper end from either direction.
			PlayerPrefs.SetInt ("character", 7);
			Forward_Btn_ChrC.SetActive (false);
			Characters [0].SetActive (false);
			Characters [1].SetActive (false);
			Characters [2].SetActive (false);
			Characters [3].SetActive (false);
			Characters [4].SetActive (false);
			Characters [5].SetActive (false);
			Characters [6].SetActive (false);
			Characters [7].SetActive (true);
		}

	}

	// Function for Bikes Panels
	public void Bikes_Pnel()
	{
		// Switches to the bike panel: the hide buttons swap, firstbike appears and every
		// Characters entry is turned off. bike_counter is not reset, so the next Forward_bike
		// continues from where the bike view was left. For example, at count 3 the next press
		// moves to 4 and shows Bikers[3]. locks and the lock pairs are not changed here.
		HideCHARACTERbttn.SetActive (false);
		Hidebikerbttn.SetActive (true);
		// The bike watch-video object is hidden each time the panel opens, and only count 2 shows
		// it again.
		Bikeswatchvedio.SetActive (false);
		firstbike.SetActive (true);
		firstCharc.SetActive (false);
		character_Panel.SetActive (false);
		Characters [0].SetActive (false);
		Characters [1].SetActive (false);
		Characters [2].SetActive (false);
		Characters [3].SetActive (false);
		Characters [4].SetActive (false);
		Characters [5].SetActive (false);
		Characters [6].SetActive (false);
		Characters [7].SetActive (false);
		biker_Panel.SetActive (true);

		
	}

	// Funvtion for Characters Panels
	public void Characters_Panels()
	{
		// Switches back to the character panel and hides all six bikes. Bikes_Pnel turned every
		// Characters entry off and they are not turned back on here, so the character at
		// character_index reappears only after the next Forward_cha or Reverse_cha. Until then
		// firstCharc is the only figure shown, and only when the index is 0.
		HideCHARACTERbttn.SetActive (true);
		Hidebikerbttn.SetActive (false);
		// locks is hidden on every return to the character panel; only a step handler turns it on
		// again.
		locks.SetActive (false);
		if (character_index == 0) {
			firstCharc.SetActive (true);
		}
		firstbike.SetActive (false);
		biker_Panel.SetActive (false);
		// All six bikes are hidden here so the bike panel does not show one when reopened.
		// bike_counter is left unchanged.
		Bikers [0].SetActive (false);
		Bikers [1].SetActive (false);
		Bikers [2].SetActive (false);
		Bikers [3].SetActive (false);
		Bikers [4].SetActive (false);
		Bikers [5].SetActive (false);
		character_Panel.SetActive (true);
	}

	// Functio to Forward Bike Panels 
	public void Forward_bike ()
	{
		// Counts up before the branch, as Forward_cha does. From Start's 0 the first press reaches
		// count 1.
		bike_counter++;
		
		
		
		if (bike_counter == 1) 
		{
			// Count 1 is the first bike: reverse and the bike watch-video object are both hidden.
			Bikeswatchvedio.SetActive (false);
			Reverse_BtnBike.SetActive (false);
			Bikers [0].SetActive (true);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
		}
		
		else if (bike_counter == 2) 
		{
			// Count 2 brings back reverse and the watch-video object. Only count 1 hides the
			// watch-video object, so it stays on through count 6.
			Bikeswatchvedio.SetActive (true);
			Reverse_BtnBike.SetActive (true);
			Forward_BtnBike.SetActive (true);
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (true);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
			
		}
		
		else if (bike_counter == 3) 
		{
			// Counts 3 and 4 only switch which bike is shown; every button keeps the state it had.
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (true);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
			
		}
		
		else if (bike_counter == 4) 
		{
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (true);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
			
		}
		
		else if (bike_counter == 5) 
		{
			// Forward is set on at 5 so that a step back from 6, which hid it, brings it back. On
			// the way forward it is already on.
			Forward_BtnBike.SetActive (true);
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (true);
			Bikers [5].SetActive (false);
		}

		// This check is a plain if rather than part of the else chain. The counts are exclusive,
		// so at most one block still runs.
		if (bike_counter == 6) 
		{
			// Hiding forward at 6 keeps bike_counter from going past 6 through the button. A count
			// of 7 or more matches no branch and changes nothing shown.
			Forward_BtnBike.SetActive (false);
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (true);

		}
		
		
		
	}

	// Functin to Reverse Bike Panels
	public void Reverse_bike ()
	{
		
		
		// Has the same branches as Forward_bike and also changes the count first. Reverse at count n
		// leaves the count at n-1 and shows Bikers[n-2].
		bike_counter--;
		// Reversing from count 2 lands here and shows Bikers[0]. The watch-video object, on since
		// count 2, is hidden again.
		if (bike_counter == 1) 
		{
			Bikeswatchvedio.SetActive (false);
			// Hiding the reverse button at the first bike keeps the count from going below 1
			// through the button.
			Reverse_BtnBike.SetActive (false);
			Bikers [0].SetActive (true);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
		}
		
		else if (bike_counter == 2) 
		{
			// Reversing from count 3 lands here. Reverse is already on, and forward and the
			// watch-video object are set on again, which has no visible effect when coming from 3.
			Bikeswatchvedio.SetActive (true);
			Reverse_BtnBike.SetActive (true);
			Forward_BtnBike.SetActive (true);
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (true);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
			
		}
		
		else if (bike_counter == 3) 
		{
			// Counts 3 and 4 switch only the bike, the same as in Forward_bike.
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (true);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
			
		}
		
		else if (bike_counter == 4) 
		{
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (true);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (false);
			
		}
		
		else if (bike_counter == 5) 
		{
			// Reversing from 6 lands at 5 and turns forward back on, because count 6 hid it.
			Forward_BtnBike.SetActive (true);
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (true);
			Bikers [5].SetActive (false);
		}

		if (bike_counter == 6) 
		{
			// Same steps as Forward_bike's count 6 block: forward hidden and only Bikers[5] shown.
			Forward_BtnBike.SetActive (false);
			Bikers [0].SetActive (false);
			Bikers [1].SetActive (false);
			Bikers [2].SetActive (false);
			Bikers [3].SetActive (false);
			Bikers [4].SetActive (false);
			Bikers [5].SetActive (true);
			
		}
		
		
		
	}
}
