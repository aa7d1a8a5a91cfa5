/*
 * Builds a small scene on the stub engine and steps it through OnEnable, Start, two Updates and a
 * second OnEnable, printing both UV offsets and the jet's z and velocity after each step, then
 * presses Back.
 */
using System;
using MadLevelManager;
using UnityEngine;

var scroll = new Transform().AddComponent<MeshRenderer>();
scroll.transform.AddComponent<ScrollUV>();
var follow = new Transform { position = new Vector3(10, 4, 0) }.AddComponent<MeshRenderer>();
follow.transform.AddComponent<FollowUV>();
var jet = new Transform { position = new Vector3(0, 0, -152) };
var body = jet.AddComponent<Rigidbody>();
jet.AddComponent<JetMover>().spead = -4;
var layout = new Transform().AddComponent<MadLevelAbstractLayout>();
layout.currentConfiguration = new();
// The icon finds its layout through this parent, so its levelGroup reads the layout's
// configurationGroup, left at 0 here.
var icon = new Transform { parent = layout.transform }.AddComponent<LevelIconController>();
Time.deltaTime = 0.5f;
foreach (var message in new[] { "OnEnable", "Start", "Update", "Update", "OnEnable" }) {
	// Only these three objects get messages; the layout and icon receive none.
	foreach (var o in new[] { scroll.transform, follow.transform, jet }) {
		o.SendMessage(message);
	}
	Console.WriteLine($"{message}: UV {scroll.material.mainTextureOffset.x}, {follow.material.mainTextureOffset.x}; jet {jet.position.z}, {body.velocity.z}");
	// The stub Rigidbody never moves its transform, so z is advanced here by velocity times the
	// half-second step.
	jet.position.z += body.velocity.z * Time.deltaTime;
}
layout.transform.AddComponent<LevelsController>().Back();
Console.WriteLine($"icon {icon.levelGroup}, {icon.configuration != null}; {MadLevel.loadedLevelName}");
