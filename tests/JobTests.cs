/*
 * Tests drive each behaviour on a bare Transform by sending Unity message names and then read stub
 * fields such as texture offset and velocity. xUnit builds a new instance per test, so o starts
 * empty each time, but Time.deltaTime and MadLevel.loadedLevelName are static and carry over
 * between tests.
 */
using MadLevelManager;
using UnityEngine;
using Xunit;

public class JobTests {
	Transform o = new();

	/// <summary>
	/// Gives o a fresh parent holding a layout, the object the icon looks up.
	/// </summary>
	MadLevelAbstractLayout ParentLayout() => (o.parent = new Transform()).AddComponent<MadLevelAbstractLayout>();

	[Fact]
	public void ScrollUVScrolls() {
		var mesh = o.AddComponent<MeshRenderer>();
		o.AddComponent<ScrollUV>();
		Time.deltaTime = 2;
		o.SendMessage("Update");
		o.SendMessage("Update");
		// The offset builds up across updates: two steps of deltaTime 2 must add to 0.4.
		Assert.Equal(0.4f, mesh.material.mainTextureOffset.x);
	}

	[Fact]
	public void FollowUVFollows() {
		o.position = new Vector3(10, -6, 0);
		o.localScale = new Vector3(5, 3, 1);
		var mesh = o.AddComponent<MeshRenderer>();
		o.AddComponent<FollowUV>();
		o.SendMessage("Update");
		Assert.Equal(new Vector2 { x = 1, y = -1 }, mesh.material.mainTextureOffset);
	}

	[Fact]
	public void JetFliesHaltsAndResumes() {
		var body = o.AddComponent<Rigidbody>();
		o.AddComponent<JetMover>().spead = 4;
		// Each tuple sets z before its message and checks velocity after it: the first OnEnable
		// leaves the body still, Start sets spead, Update stops it at -155 but not at -154, and a
		// later OnEnable restarts it.
		foreach (var (message, z, speed) in new[] { ("OnEnable", 0, 0), ("Start", 0, 4), ("Update", -154, 4), ("Update", -155, 0), ("OnEnable", -155, 4) }) {
			o.position.z = z;
			o.SendMessage(message);
			Assert.Equal(speed, body.velocity.z);
		}
	}

	[Fact]
	public void ConfigurationIsReadLazily() {
		var icon = o.AddComponent<LevelIconController>();
		Assert.Null(icon.configuration);
		var configuration = ParentLayout().currentConfiguration = new();
		// A configuration set after the first null read is still seen, so it is looked up on each
		// read.
		Assert.Same(configuration, icon.configuration);
	}

	[Fact]
	public void LevelGroupIsResolvedOnce() {
		var icon = o.AddComponent<LevelIconController>();
		Assert.Throws<System.NullReferenceException>(() => icon.levelGroup);
		ParentLayout().configurationGroup = 3;
		Assert.Equal(3, icon.levelGroup);
		// Still 3 with no parent, so the first successful lookup is kept.
		o.parent = null;
		Assert.Equal(3, icon.levelGroup);
	}

	[Fact]
	public void BackLoadsHomeMenu() {
		o.AddComponent<LevelsController>().Back();
		Assert.Equal("Home Menu", MadLevel.loadedLevelName);
	}
}
