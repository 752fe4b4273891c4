/*
 * Checks the trial-mode countdown in Starting_Poistion along with several small scene components:
 * a rear camera, a sphere UV mirror, a gizmo drawer and an auto-destroying particle effect. Each
 * test builds its objects and advances the Host engine by set amounts of simulated time. It then
 * asserts on active flags, transforms, mesh data or the log lines Host counts. The camera test
 * uses AssertDirection to compare a rotation's horizontal forward vector and to check that it
 * stays upright.
 */
using UnityEngine;
using Xunit;

public class TrialTests : Host
{
	[Fact]
	public void CountdownWarnsAddsTimeAtCheckpointsAndFailsAtZero ()
	{
		Starting_Poistion trial = Add<Starting_Poistion> ();
		trial.timer = 7;
		foreach (GameObject hidden in new[] { trial.MissionFail, trial.Check_Point_Audio_Source, trial.Amazing_sound })
			hidden.SetActive (false);
		// LastCube at (3, 4, 0) lies 5 units from the origin, which is the BikesDistanceTarget
		// expected after the first frame.
		trial.LastCube.transform.position = new Vector3 (3, 4, 0);
		Engine.Run (0.5f);
		// 7 − 0.5 leaves 6.5 on the timer, which is displayed as "6".
		Assert.Equal ("6", trial.Time_Show.text);
		Assert.False (trial.Tna_Tan_Sound.activeSelf);
		Assert.Equal (5, Starting_Poistion.BikesDistanceTarget);
		Engine.Run (1f);
		Assert.Equal ("5", trial.Time_Show.text);
		// With 5.5 s left, the warning sound is on.
		Assert.True (trial.Tna_Tan_Sound.activeSelf);
		// Both colliders carry the same tag, so only their names tell the checkpoint cube apart.
		trial.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Untagged", "Other_Cube"));
		trial.gameObject.SendMessage ("OnTriggerEnter", Tagged ("Untagged", "Checkpoint_Cubes"));
		Assert.True (trial.Check_Point_Audio_Source.activeSelf && trial.Amazing_sound.activeSelf);
		Engine.Run (0.02f);
		// Passing the checkpoint lifts the displayed time from 5 to 17 and switches the warning
		// sound off again.
		Assert.Equal ("17", trial.Time_Show.text);
		Assert.False (trial.Tna_Tan_Sound.activeSelf);
		Engine.Run (2f);
		// Two seconds after the checkpoint, both of its sounds are off again.
		Assert.False (trial.Check_Point_Audio_Source.activeSelf || trial.Amazing_sound.activeSelf);
		Engine.Run (14.6f);
		Assert.Equal ("0", trial.Time_Show.text);
		Assert.True (trial.MissionFail.activeSelf && !trial.cubes_checkpoint.activeSelf && !trial.Tna_Tan_Sound.activeSelf);
		// The fail screen appears while time still runs, and timeScale drops to 0 only half a
		// second later.
		Assert.Equal (1, Time.timeScale);
		Engine.Run (0.5f);
		Assert.Equal (0, Time.timeScale);
	}

	static void AssertDirection (float x, float z, Transform t)
	{
		// Only the x and z of forward are compared. An up.y of 1 means the transform has neither
		// pitch nor roll.
		Vector3 forward = t.rotation * Vector3.forward;
		Assert.Equal (x, forward.x, 3);
		Assert.Equal (z, forward.z, 3);
		Assert.Equal (1, (t.rotation * Vector3.up).y, 3);
	}

	[Fact]
	public void RearCameraLooksAlongItsOffsetFromTheTarget ()
	{
		RearLookAt rear = new GameObject ("rear").AddComponent<RearLookAt> ();
		rear.target = new GameObject ("bike").transform;
		rear.target.position = new Vector3 (3, 0, -4);
		Engine.Run (0.02f);
		// Forward is position minus target, normalised: (0, 0, 0) − (3, 0, −4) gives (−3, 0, 4) /
		// 5.
		AssertDirection (-0.6f, 0.8f, rear.transform);
		// position here is a field on RearLookAt, not the transform, so (0, 0, −8) − (3, 0, −4)
		// gives (−3, 0, −4) / 5.
		rear.position = new Vector3 (0, 0, -8);
		Engine.Run (0.02f);
		AssertDirection (-0.6f, -0.8f, rear.transform);
	}

	[Fact]
	public void MirrorFlipsTheMeshUs ()
	{
		GameObject sphere = new GameObject ("sphere");
		Mesh mesh = sphere.AddComponent<MeshFilter> ().mesh;
		mesh.uv = new[] { new Vector2 (0.25f, 0.5f), new Vector2 (1, 0) };
		sphere.AddComponent<SphereMirror> ();
		Engine.Run (0.02f);
		// Each u becomes 1 − u and v is kept, so 0.25 → 0.75 and 1 → 0.
		Assert.Equal (new[] { new Vector2 (0.75f, 0.5f), new Vector2 (0, 0) }, mesh.uv);
	}

	[Fact]
	public void GizmoDrawsAHalfUnitRayAndACubeOfItsSize ()
	{
		GizmoObject gizmo = new GameObject ("gizmo").AddComponent<GizmoObject> ();
		gizmo.GSize = 2;
		gizmo.GColor = new Color (1, 0, 0, 1);
		gizmo.transform.position = new Vector3 (1, 2, 3);
		gizmo.transform.Rotate (0, 90, 0);
		gizmo.gameObject.SendMessage ("OnDrawGizmos");
		// The ray points along the rotated forward (1, 0, 0) scaled to 0.5. The cube is drawn at
		// the local origin through a matrix holding the position and the 90° yaw.
		Assert.Equal (1, Count ("DrawRay from (1, 2, 3) direction (0.5, 0, 0) color RGBA(1, 0, 0, 1)"));
		Assert.Equal (1, Count ("DrawCube center (0, 0, 0) size (2, 2, 2) color RGBA(1, 0, 0, 1) matrix TRS((1, 2, 3), (0, 0.707, 0, 0.707), (1, 1, 1))"));
	}

	[Fact]
	public void EffectGoesOnceItsParticlesStop ()
	{
		GameObject effect = new GameObject ("effect");
		ParticleSystem particles = effect.AddComponent<ParticleSystem> ();
		effect.AddComponent<CFX_AutoDestructShuriken> ();
		Engine.Run (1f);
		Assert.NotNull (GameObject.Find ("effect"));
		particles.Stop ();
		Engine.Run (0.5f);
		Assert.Null (GameObject.Find ("effect"));
		// The object is destroyed rather than deactivated: Find no longer returns it, while the
		// old reference still reports active.
		Assert.True (effect.activeSelf);
	}

	[Fact]
	public void EffectOnlyDeactivatesAndChecksAgainOnceReenabled ()
	{
		GameObject effect = new GameObject ("effect");
		ParticleSystem particles = effect.AddComponent<ParticleSystem> ();
		effect.AddComponent<CFX_AutoDestructShuriken> ().OnlyDeactivate = true;
		particles.Stop ();
		Engine.Run (0.5f);
		Assert.False (effect.activeSelf);
		effect.SetActive (true);
		Assert.NotNull (GameObject.Find ("effect"));
		// The particles stay stopped, so re-enabling restarts the check. The object is switched
		// off again by 0.5 s after enabling, but not yet at 0.4 s.
		Engine.Run (0.4f);
		Assert.True (effect.activeSelf);
		Engine.Run (0.1f);
		Assert.False (effect.activeSelf);
	}
}
