/*
 * Drives the moving scripts with chosen frame lengths and checks their positions and angles with
 * AssertNear to three decimals. It covers StartGame's level request, the two orbiters, the
 * arrow-key movers and the three spinners.
 */
using UnityEngine;
using Xunit;

public class MotionTests : EngineTest {
	[Fact]
	public void StartGame_AsksForDemoOnceAfterMoreThanOneSecond () {
		Add<StartGame>("Splash");
		// Two frames of 0.5 make exactly one second with no request yet. The third frame passes
		// one second, and the cleared name then stays null.
		Run(2, 0.5f);
		Assert.Null(Application.loadedLevelName);
		Run(1, 0.5f);
		Assert.Equal("Demo", Application.loadedLevelName);
		Application.loadedLevelName = null;
		Run(2, 0.5f);
		Assert.Null(Application.loadedLevelName);
	}

	[Fact]
	public void OrbitPlayer_CirclesTheTargetAndFollowsItWhenItMoves () {
		Transform target = new GameObject("Target").transform;
		OrbitPlayer orbit = Add<OrbitPlayer>("Orbiter");
		orbit.target = target;
		orbit.transform.position = new Vector3(5f, 0f, 0f);
		OrbitPlayer late = Add<OrbitPlayer>("Late");
		late.transform.position = new Vector3(0f, 0f, 3f);
		Run(1, 0.5f);
		// A quarter turn in half a second: (5,0,0) about the origin goes to (0,0,-5).
		AssertNear(new Vector3(0f, 0f, -5f), orbit.transform.position);
		target.position = new Vector3(1f, 0f, 0f);
		late.target = target;
		Run(1, 0.5f);
		// (-4,0,0) is (1,0,-5), the old point carried along by the target's +1 in x, turned a
		// quarter about (1,0,0). Late had no target in the first frame and only starts turning
		// now.
		AssertNear(new Vector3(-4f, 0f, 0f), orbit.transform.position);
		AssertNear(new Vector3(4f, 0f, 1f), late.transform.position);
	}

	[Fact]
	public void ArrowKeys_MoveAAlongMinusXWithItsOrbiterAndTheCube () {
		GameObject a = new GameObject("A");
		OrbitPlayer2 orbit = Add<OrbitPlayer2>("Orbiter");
		orbit.a = a;
		orbit.transform.position = new Vector3(0f, 2f, 0f);
		Orbit_goCube cube = Add<Orbit_goCube>("Cube");
		Run(1, 0.9f);
		AssertNear(new Vector3(0f, 0f, -2f), orbit.transform.position);
		Input.SetKey(KeyCode.UpArrow, true);
		// With a deltaTime of 0, the 0.03 after three frames is a fixed 0.01 per frame, not scaled
		// by time.
		Run(3, 0f);
		AssertNear(new Vector3(-0.03f, 0f, 0f), a.transform.position);
		AssertNear(new Vector3(-0.03f, 0f, -2f), orbit.transform.position);
		AssertNear(Vector3.zero, cube.transform.position);
		Input.SetKey(KeyCode.UpArrow, false);
		Input.SetKey(KeyCode.DownArrow, true);
		Run(2, 0f);
		// DownArrow moves the cube by the same 0.01 per frame while A stays put.
		AssertNear(new Vector3(-0.02f, 0f, 0f), cube.transform.position);
		AssertNear(new Vector3(-0.03f, 0f, 0f), a.transform.position);
	}

	[Fact]
	public void Spinners_TurnAtSpeedDegreesASecond () {
		Prop_Rotate prop = Add<Prop_Rotate>("Prop");
		Sheild_Rotate shield = Add<Sheild_Rotate>("Shield");
		Sun_Rotate sun = Add<Sun_Rotate>("Sun");
		sun.y = true;
		sun.z = true;
		sun.speed = 50;
		// Two frames of 0.5 make one second: -100 degrees at the default speed, and -50 for the
		// sun at speed 50.
		Run(2, 0.5f);
		AssertNear(new Vector3(0f, -100f, 0f), prop.transform.eulerAngles);
		AssertNear(new Vector3(0f, 0f, -100f), shield.transform.eulerAngles);
		AssertNear(new Vector3(0f, -50f, 0f), sun.transform.eulerAngles);
	}
}
