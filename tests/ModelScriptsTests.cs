/*
 * Runs scripts that models carry, attached by hand to plain GameObjects, and checks their timing,
 * triggers, touches and sounds. Cube gives an object a box collider of a given size, with an
 * option to make it a trigger. Path builds a CameraPathBezierAnimator through new point objects,
 * with the animated transform and speed set on it. Most tests reset Engine and build only what
 * they need. The scan-line and tag tests instead build a scene on a temp root for its camera and
 * globals.
 */
using UnityEngine;
using Xunit;

/// <summary>Scripts that ship on model objects, attached as a loaded model carries them.</summary>
public class ModelScriptsTests
{
	static GameObject Cube(string name, Vector3 pos, float size, bool trigger = false)
	{
		GameObject go = new GameObject(name);
		go.transform.position = pos;
		BoxCollider box = go.AddComponent<BoxCollider>();
		box.size = Vector3.one * size;
		// Trigger cubes only detect other colliders, and a Rigidbody must be on one of the pair
		// for trigger events to fire.
		box.isTrigger = trigger;
		return go;
	}

	static CameraPathBezierAnimator Path(string name, Transform target, float speed, params Vector3[] points)
	{
		CameraPathBezierAnimator path = new GameObject(name).AddComponent<CameraPathBezierAnimator>();
		path.animationTarget = target;
		path.pathSpeed = speed;
		// Each point becomes a new transform named "P" at that position, in the given order.
		path.points = System.Array.ConvertAll(points, p => { GameObject g = new GameObject("P"); g.transform.position = p; return g.transform; });
		return path;
	}

	[Fact]
	public void TheScanLineSweepsDownAndBackWhileEnabled()
	{
		Scene.Build(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "model-scripts-test"));
		DrawLineMove move = GameGlobal.m_linemove;
		Transform line = move.line.transform;
		move.moveSpeed = 100f;
		move.enabled = true;
		// 200 units on a 1136 px reference screen: 338 on 1920 px.
		Assert.Equal(338f, line.localPosition.y);
		Engine.Frame(3);
		// Three frames lower the line from 338 to 38, 100 a frame here.
		Assert.Equal(38f, line.localPosition.y);
		Engine.Frame(5);
		// A straight fall of 500 over five more frames would not end at -162, so the line has
		// turned back within them.
		Assert.Equal(-162f, line.localPosition.y);
		move.enabled = false;
		Engine.Frame(3);
		Assert.False(line.GetComponent<Renderer>().enabled);
		// Disabling hides the line's renderer and puts it back at the top.
		Assert.Equal(338f, line.localPosition.y);
	}

	[Fact]
	public void ModelScriptsActAfterTheTimeTheyWait()
	{
		Engine.Reset();
		GameObject model = new GameObject("Model", typeof(Animation));
		PlaySelfAnimationByTime play = model.AddComponent<PlaySelfAnimationByTime>();
		play.playTime = 0.5f;
		play.animationName = "Run";
		model.AddComponent<DestroyModelByTime>().destroyTime = 1f;
		GameObject kept = new GameObject("Kept");
		DestroyModelByTime keep = kept.AddComponent<DestroyModelByTime>();
		// Two particle systems side by side, done after 0.4 s and after 2 s.
		GameObject sparks = new GameObject("Sparks", typeof(DestroyParticle));
		foreach (float time in new[] { 0.2f, 1f })
		{
			ParticleSystem system = new GameObject("Spark", typeof(ParticleSystem)).GetComponent<ParticleSystem>();
			system.transform.parent = sparks.transform;
			system.loop = false;
			system.duration = system.startLifetime = time;
		}
		Engine.Frame();
		// With this component off after one frame, "Kept" must outlive every timer in the test.
		keep.enabled = false;
		Engine.Run(0.4f);
		// At about 0.4 s the 0.5 s wait is not over; by 0.6 s "Run" plays.
		Assert.False(model.GetComponent<Animation>().IsPlaying("Run"));
		Engine.Run(0.2f);
		Assert.True(model.GetComponent<Animation>().IsPlaying("Run"));
		Engine.Run(0.3f);
		// At about 0.9 s the model's 1 s timer has not run out and the 2 s particle system still
		// runs.
		Assert.True(model);
		Assert.True(sparks);
		Engine.Run(2f);
		Assert.False(model);
		Assert.False(sparks);
		Assert.True(kept);
	}

	[Fact]
	public void TriggersOnTheWaySwitchTheDogsPathSpeedAndAnimation()
	{
		Engine.Reset();
		GameObject dog = Cube("Dog", Vector3.zero, 0.5f);
		// The Rigidbody lets the dog's collider raise trigger events with the trigger cubes it
		// meets.
		dog.AddComponent<Rigidbody>();
		dog.AddComponent<Animation>();
		MagicModelSystem system = dog.AddComponent<MagicModelSystem>();
		TriggerChange change = dog.AddComponent<TriggerChange>();
		change.m_MagicModelSystem = system;
		change.nowAnim = "Slide";
		change.huaSpeed = 2f;
		CameraPathBezierAnimator first = Path("Path1", dog.transform, 10f, Vector3.zero, new Vector3(10f, 0f, 0f));
		CameraPathBezierAnimator second = Path("Path2", dog.transform, 10f, new Vector3(5f, 0f, 0f), new Vector3(5f, 0f, 10f));
		// The trigger sits at x 5, halfway along the first path, where the second path starts.
		PathCtrl turn = Cube("DogPath_Trigger", new Vector3(5f, 0f, 0f), 0.5f, true).AddComponent<PathCtrl>();
		turn.nowPath = second;
		Cube("IsDogTrigger_1", new Vector3(5f, 0f, 5f), 0.5f, true);
		system.AnimationSystem.EventAniName = "Run";
		system.PathSystem.Path = first;
		first.Play();
		Engine.Run(1f);
		Assert.Same(second, system.PathSystem.Path);
		Assert.False(first.isPlaying);
		// After 1 s at speed 10 the dog has switched paths at x 5 and gone some way up the second
		// path in z.
		Assert.Equal(5f, dog.transform.position.x, 3);
		Assert.True(dog.transform.position.z > 1f);
		Engine.Run(1f);
		// The cube at z 5 switches to the TriggerChange values: "Slide" and path speed 2.
		Assert.Equal("Slide", system.AnimationSystem.EventAniName);
		Assert.Equal(2f, second.pathSpeed);
		Assert.True(dog.GetComponent<Animation>().IsPlaying("Slide"));
		Assert.True(second.isPlaying);
		Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Exception:"));
	}

	[Fact]
	public void TouchingAMagicModelChoosesItAndRunsItsEvents()
	{
		Engine.Reset();
		GameObject cam = new GameObject("Main Camera");
		cam.tag = "MainCamera";
		cam.AddComponent<Camera>();
		new GameObject("SonCamera", typeof(Camera)).transform.SetParent(cam.transform, false);
		GameObject control = new GameObject("MagicModelSystemControl");
		MagicModelSystemControl systemControl = control.AddComponent<MagicModelSystemControl>();
		CarCtrl carCtrl = control.AddComponent<CarCtrl>();

		GameObject car = Cube("Car", new Vector3(-4f, 0f, 10f), 1f);
		MagicModelSystem carSystem = car.AddComponent<MagicModelSystem>();
		carSystem.AnimalSystem.IsCar = true;
		carSystem.PathSystem.Path = Path("CarPath", car.transform, 1f, car.transform.position, new Vector3(-4f, 0f, 20f));
		carSystem.PathSystem.Path.Play();
		carCtrl.lastCar = car;
		systemControl.LastCar = car;

		GameObject deer = Cube("Deer", new Vector3(0f, 0f, 10f), 1f);
		deer.AddComponent<Animation>();
		GameObject effect = new GameObject("Effect");
		effect.SetActive(false);
		MagicModelSystem deerSystem = deer.AddComponent<MagicModelSystem>();
		deerSystem.AnimationSystem.EventAniName = "Jump";
		deerSystem.RotateAroundSystem.Radius = 2f;
		deerSystem.RotateAroundSystem.RotateAroundTime = 1f;
		deerSystem.RotateAroundSystem.RotateAroundCirle = 0.25f;
		deerSystem.PathSystem.CameraTrackObj = deer;
		deerSystem.TimeDelayEventSystem = new[]
		{
			new MagicModelSystem.TimeDelayEvent { EventName = TimeDelayEventSystemName.OpenObj, Target = effect, DelayTime = 0.5f },
			new MagicModelSystem.TimeDelayEvent { EventName = TimeDelayEventSystemName.OpenObj, Target = effect, DelayTime = 1f },
		};
		// As AniPlayCtrl arms the effects of a step: only the second event goes off on a touch.
		deerSystem.TimeDelayEventSystem[1].IsTriggerOnCollider = true;
		Engine.Frame();

		// The centre of the screen hits the deer, 10 units ahead; the car 4 units to the left is
		// not hit.
		Engine.Tap(new Vector2(540f, 960f));
		Assert.Same(deer, systemControl.LastCar);
		// Choosing the deer stops the car last chosen.
		Assert.False(carSystem.PathSystem.Path.isPlaying);
		Assert.True(deer.GetComponent<Animation>().IsPlaying("Jump"));
		Engine.Run(0.8f);
		// At 0.8 s the 0.5 s event has not fired, as it is not armed for touch; the 1 s event
		// fires by 1.2 s.
		Assert.False(effect.activeSelf);
		Engine.Run(0.4f);
		Assert.True(effect.activeSelf);
		// The camera comes to 2 units before the deer, then goes a quarter round it.
		Engine.Run(4f);
		Assert.True(Vector3.Distance(new Vector3(-2f, 0f, 10f), cam.transform.position) < 0.2f);
		Assert.Equal(RotateState.NotRotate, deerSystem.rotateState);
		Assert.DoesNotContain(Engine.Logs, l => l.StartsWith("Exception:"));
	}

	[Fact]
	public void AFingerReleasedOnAModelTagPlaysThatTagsSound()
	{
		Scene.Build(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "model-scripts-test"));
		AudioSource[] sounds = new AudioSource[2];
		for (int i = 0; i < 2; i++)
		{
			// The first tag is at x 0, before the camera; the second 3 units to its side.
			GameObject tag = Cube("ModelTag" + (3 + i), new Vector3(3f * i, 0f, 5f), 1f);
			tag.tag = "Click2DButton";
			sounds[i] = tag.AddComponent<AudioSource>();
		}
		sounds[1].Play();
		new GameObject("ModelTagButtons").AddComponent<ButtonClickControl>().uiCamera = Camera.main;
		Engine.Tap(new Vector2(540f, 960f));
		Assert.True(sounds[0].isPlaying);
		// Releasing on the first tag plays its sound and stops the one the other tag was playing.
		Assert.False(sounds[1].isPlaying);
	}
}
