using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// Records each copy that appears, as the coin prefabs' script.
/// </summary>
public class Spawned : MonoBehaviour
{
	public static List<string> copies = new List<string> ();

	/// <summary>
	/// Instantiate places a copy before adding its components, so this sees the copy's final
	/// position; the prefabs themselves fail the suffix check.
	/// </summary>
	void OnEnable ()
	{
		if (name.EndsWith ("(Clone)"))
			copies.Add (name + " " + transform.position);
	}
}

public class RunTests : Host
{
	[Fact]
	public void RunShowsReadyGoHealthStagesAndTheGameOverSound ()
	{
		GameObject run = new GameObject ("run");
		AudioSource sound = run.AddComponent<AudioSource> ();
		sound.enabled = false;
		play_clipofdeath clip = Add<play_clipofdeath> (run);
		clip.ready_Go = Objects ("ready", 2);
		clip.texts = Objects ("stage", 4);
		clip.Particles = Objects ("particles", 3);
		foreach (GameObject particles in clip.Particles)
			particles.SetActive (false);
		// The label is expected to read 100 after the first frame although power is 40, and to
		// still read 100 when power falls to -5.
		play_clipofdeath.player_power = 40;
		Engine.Run (0.02f);
		Assert.True (clip.ready_Go[0].activeSelf && clip.texts[0].activeSelf && !clip.texts[1].activeSelf);
		Assert.Equal ("100", clip.power_health.text);
		// The first frame ran at scale 1; each later frame is 0.024 s of game time until stage two
		// raises it to 0.028 s.
		Assert.Equal (1.2f, Time.timeScale);
		Assert.Equal (1, PlayerPrefs.GetInt ("Resume"));
		// At 1.02 s the second ready object replaces the first, and by 2.52 s it is hidden too.
		Engine.Run (1f);
		Assert.True (!clip.ready_Go[0].activeSelf && clip.ready_Go[1].activeSelf);
		Engine.Run (1.5f);
		Assert.False (clip.ready_Go[1].activeSelf);
		play_clipofdeath.player_power = -5;
		Engine.Run (0.02f);
		Assert.Equal ("100", clip.power_health.text);
		// Stage two comes at 172 s of game time: 0.02 s, then 170 s at a time scale of 1.2.
		Engine.Run (140.8f);
		Assert.False (clip.texts[1].activeSelf || clip.Particles[0].activeSelf);
		Engine.Run (0.1f);
		Assert.True (clip.texts[1].activeSelf && !clip.texts[0].activeSelf && clip.Particles[0].activeSelf && !clip.Particles[1].activeSelf);
		Assert.Equal (1.4f, Time.timeScale);
		Assert.Equal (2, PlayerPrefs.GetInt ("Resume"));
		Assert.False (sound.enabled);
		PlayerPrefs.SetInt ("g_over", 1);
		Engine.Run (0.02f);
		Assert.True (sound.enabled);
	}

	/// <summary>
	/// damage is what each of this kind's hits takes from player_power. hit is the E_Damge value
	/// this kind consumes; otherHit is the other kind's value, which it leaves alone. The "text"
	/// Animator is expected on after a hit and off again by 0.72 s.
	/// </summary>
	static void Enemy<T> (int damage, int hit, int otherHit) where T : MonoBehaviour, new ()
	{
		Animator flash = Tagged ("text").gameObject.AddComponent<Animator> ();
		flash.enabled = false;
		play_clipofdeath.player_power = 100;
		GameObject enemy = new GameObject ("enemy");
		Animator animator = enemy.AddComponent<Animator> ();
		T script = enemy.AddComponent<T> ();
		// These are set when the component is added, before any frame: the animator flags and a
		// rotation that turns +Z to -Z.
		Assert.True (animator.GetBool ("L_Attack") && !animator.GetBool ("Ride"));
		Assert.Equal (-1, (enemy.transform.rotation * Vector3.forward).z, 3);
		Engine.Run (0.02f);
		// Hits land at 0.02 s and 1.02 s, one damage each.
		Assert.Equal (100 - damage, play_clipofdeath.player_power);
		Assert.True (flash.enabled);
		Engine.Run (0.7f);
		Assert.False (flash.enabled);
		Engine.Run (0.3f);
		Assert.Equal (100 - 2 * damage, play_clipofdeath.player_power);
		PlayerPrefs.SetInt ("E_Damge", otherHit);
		Engine.Run (0.2f);
		Assert.Equal (otherHit, PlayerPrefs.GetInt ("E_Damge"));
		for (int hits = 1; hits <= 5; hits++)
		{
			// Each hit value is cleared to 0 within 0.1 s; the fifth hit sets crash and clears
			// L_Attack.
			PlayerPrefs.SetInt ("E_Damge", hit);
			Engine.Run (0.1f);
			Assert.Equal (0, PlayerPrefs.GetInt ("E_Damge"));
			Assert.Equal (hits == 5, animator.GetBool ("crash") && !animator.GetBool ("L_Attack"));
		}
		// One second after the crash the script is off but the object stays; a second later it is
		// gone.
		Engine.Run (1f);
		Assert.False (script.enabled);
		Assert.NotNull (GameObject.Find ("enemy"));
		Engine.Run (1f);
		Assert.Null (GameObject.Find ("enemy"));
	}

	[Fact]
	public void EnemyTakesTenASecondAndCrashesAfterFiveHits ()
	{
		Enemy<move_to_player> (10, 2, 1);
	}

	[Fact]
	public void LeftEnemyTakesFiveASecondAndCrashesAfterFiveHits ()
	{
		Enemy<move_left_to_player> (5, 1, 2);
	}

	[Fact]
	public void BothEnemiesTogetherEndTheGame ()
	{
		Tagged ("text").gameObject.AddComponent<Animator> ();
		play_clipofdeath.player_power = 100;
		foreach (GameObject enemy in Objects ("enemy", 2))
			enemy.AddComponent<Animator> ();
		GameObject.Find ("enemy0").AddComponent<move_to_player> ();
		GameObject.Find ("enemy1").AddComponent<move_left_to_player> ();
		// Together the enemies take 15 a second, at 0.02 s, 1.02 s and so on. Six pairs by 6 s
		// leave 10, with no g_over. The seventh pair, at 6.02 s, leaves -5 and saves g_over as 1.
		Engine.Run (6f);
		Assert.Equal (0, PlayerPrefs.GetInt ("g_over"));
		Engine.Run (1f);
		Assert.Equal (-5, play_clipofdeath.player_power);
		Assert.Equal (1, PlayerPrefs.GetInt ("g_over"));
	}

	[Fact]
	public void LeftEnemyPullsHealthBackTo100 ()
	{
		Tagged ("text").gameObject.AddComponent<Animator> ();
		GameObject enemy = new GameObject ("enemy");
		enemy.AddComponent<Animator> ();
		enemy.AddComponent<move_left_to_player> ();
		Engine.Run (0.02f);
		play_clipofdeath.player_power = 115;
		Engine.Run (0.02f);
		Assert.Equal (100, play_clipofdeath.player_power);
	}

	[Fact]
	public void PickupHealsOnlyThePlayerAndGoes ()
	{
		play_clipofdeath.player_power = 50;
		GameObject pickup = new GameObject ("pickup");
		pickup.AddComponent<power_up> ();
		// Only a Player collider counts: it adds 20 and removes the pickup from the scene.
		pickup.SendMessage ("OnTriggerEnter", Tagged ("enemy"));
		Assert.Equal (50, play_clipofdeath.player_power);
		Assert.NotNull (GameObject.Find ("pickup"));
		pickup.SendMessage ("OnTriggerEnter", Tagged ("Player"));
		Assert.Equal (70, play_clipofdeath.player_power);
		Assert.Null (GameObject.Find ("pickup"));
	}

	[Fact]
	public void PlayerLogsWhileAnEnemyOverlaps ()
	{
		GameObject player = new GameObject ("player");
		player.AddComponent<player_power> ();
		// Each enemy overlap prints the line once; the coins overlap prints nothing.
		player.SendMessage ("OnTriggerStay", Tagged ("enemy"));
		player.SendMessage ("OnTriggerStay", Tagged ("enemy"));
		player.SendMessage ("OnTriggerStay", Tagged ("coins"));
		Assert.Equal (2, Count ("sjsd"));
	}

	[Fact]
	public void ChasersFollowTheirTargetWithoutOvershooting ()
	{
		GameObject left = new GameObject ("left_obj");
		GameObject right = new GameObject ("right_obj");
		left.transform.position = new Vector3 (-10, 0, 0);
		right.transform.position = new Vector3 (10, 0, 0);
		chaseL chaserL = new GameObject ("chaserL").AddComponent<chaseL> ();
		chaseR chaserR = new GameObject ("chaserR").AddComponent<chaseR> ();
		// At speed 5 each chaser covers 5 of the 10 units in 1 s and stops on its target by 3 s.
		// After the right target moves 4 units along z, 0.4 s covers 2 of them.
		chaserL.speed = chaserR.speed = 5;
		Engine.Run (1f);
		Assert.Equal (-5, chaserL.transform.position.x, 3);
		Assert.Equal (5, chaserR.transform.position.x, 3);
		Engine.Run (2f);
		Assert.Equal (-10, chaserL.transform.position.x);
		Assert.Equal (10, chaserR.transform.position.x);
		right.transform.position = new Vector3 (10, 0, 4);
		Engine.Run (0.4f);
		Assert.Equal (2, chaserR.transform.position.z, 3);
	}

	[Fact]
	public void CoinsAppearAtTheirTimesEachChainWithItsOwnPeriod ()
	{
		Spawned.copies.Clear ();
		coins_instantiate coins = Add<coins_instantiate> ();
		coins.prefeb_coins.name = "coin";
		coins.prefeb_coins_last.name = "last";
		coins.prefeb_coins.AddComponent<Spawned> ();
		coins.prefeb_coins_last.AddComponent<Spawned> ();
		coins.coins_position.transform.position = new Vector3 (1, 2, 3);
		// No copy appears before 9 s. Then five copies appear 0.1 s apart from 9.02 s: the first
		// of prefeb_coins, the fifth of prefeb_coins_last, all at coins_position.
		Engine.Run (9f);
		Assert.Empty (Spawned.copies);
		for (int copies = 1; copies <= 5; copies++)
		{
			Engine.Run (copies == 1 ? 0.02f : 0.1f);
			Assert.Equal (copies, Spawned.copies.Count);
		}
		Assert.Equal (new[] { "coin(Clone) (1, 2, 3)", "last(Clone) (1, 2, 3)" }, new[] { Spawned.copies[0], Spawned.copies[4] });
		// The second round: each chain again after its own period (9, 9.1, ... 9.4 s).
		Engine.Run (8.6f);
		// At 18.02 s only the first chain has come round again. The second, 9.1 s after its first
		// copy, shows by 18.22 s.
		Assert.Equal (6, Spawned.copies.Count);
		Engine.Run (0.1f);
		Assert.Equal (6, Spawned.copies.Count);
		Engine.Run (0.1f);
		Assert.Equal (7, Spawned.copies.Count);
	}

	[Fact]
	public void CoinSystemMovesShiftsItsLaneAndLogs ()
	{
		move_to_coins_system system = Add<move_to_coins_system> ();
		system.coin_flow_cube.transform.position = new Vector3 (0, 0, 100000);
		system.speed = 1;
		// Speed 1 moves the system 1 unit of z each second. Its x takes these lanes at 9.02 s and
		// every 9 s after, and the log line is expected twice by 36.02 s.
		float[] lanes = { -3, 9, 2, -1 };
		Engine.Run (9f);
		Assert.Equal (0, system.transform.position.x);
		for (int shift = 0; shift < 4; shift++)
		{
			Engine.Run (shift == 0 ? 0.02f : 9f);
			Assert.Equal (lanes[shift], system.transform.position.x, 2);
			Assert.Equal (9.02f + 9 * shift, system.transform.position.z, 2);
		}
		Assert.Equal (2, Count ("Destroy all coins"));
	}

	[Fact]
	public void SpawnerSpeedsUpInSteps ()
	{
		Spawnner_Obj_Move spawner = Add<Spawnner_Obj_Move> ();
		spawner.Spawnner_Cube.transform.position = new Vector3 (0, 0, 100000);
		// Measures the z gained in one second from each start. Engine.Run (0) plays no frame, so
		// the first measure starts at once.
		float[] starts = { 0, 11, 21, 41 };
		float[] speeds = { 45, 54, 75, 81 };
		float now = 0;
		for (int step = 0; step < 4; step++)
		{
			Engine.Run (starts[step] - now);
			float z = spawner.transform.position.z;
			Engine.Run (1f);
			now = starts[step] + 1;
			Assert.Equal (speeds[step], spawner.transform.position.z - z, 1);
		}
	}

	[Fact]
	public void PlayerEnteringMovesTheOtherEnvironmentFourSecondsLater ()
	{
		TRIGGERpLAYER trigger = Add<TRIGGERpLAYER> ();
		// Turning env2 90° about y points its +Z along world +X. Only the Player collider starts
		// the move: env2 is still at x 0 at 3.92 s and has moved by 4.12 s.
		trigger.env2.transform.Rotate (0, 90, 0);
		Engine.Run (0.02f);
		trigger.gameObject.SendMessage ("OnTriggerEnter", Tagged ("enemy"));
		trigger.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Player"));
		Engine.Run (3.9f);
		Assert.Equal (0, trigger.env2.transform.position.x);
		Engine.Run (0.2f);
		Assert.Equal (14082.268f, trigger.env2.transform.position.x, 1);
	}
}
