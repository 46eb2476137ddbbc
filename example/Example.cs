/*
 * Builds three tagged objects and one holding Attach and DynamicalSetup, runs one frame, then
 * prints the bear position and the stiffness and freezed flag of the HairTest object's first
 * PhysicalBone.
 */
using MelroNex;
using UnityEngine;

public static class Example
{
	public static Attach Scene()
	{
		foreach (var tag in new[] { "HairTest", "Sphere", "Wind" })
			new GameObject { tag = tag };
		var attach = new GameObject().AddComponent<Attach>();
		attach.gameObject.AddComponent<DynamicalSetup>();
		attach.ropeEnd = new() { position = new(0, 2, 0) };
		attach.bear = new();
		attach.offset = new(0, -0.5f, 0);
		return attach;
	}

	public static void Main()
	{
		var attach = Scene();
		GameObject.PlayFrame();
		// Index 0 throws if the frame added no PhysicalBone to this object.
		var hair = GameObject.FindGameObjectWithTag("HairTest").GetComponents<PhysicalBone>()[0];
		System.Console.WriteLine($"bear {attach.bear.position}, stiffness {hair.stiffness}, freezed {hair.getBoneAttribute("hairPlait_L").freezed}");
	}
}
