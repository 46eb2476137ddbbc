/*
 * Runs the example scene for two frames each, checking that the bear sits at the rope end plus
 * offset and that setup made one manager, hair root and sphere collider.
 */
using MelroNex;
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void BearFollowsRopeEnd()
	{
		var attach = Example.Scene();
		GameObject.PlayFrame();
		attach.ropeEnd.position = new(3, 0, 0);
		GameObject.PlayFrame();
		// (3, 0, 0) plus offset (0, -0.5, 0).
		Assert.Equal(new(3, -0.5f, 0), attach.bear.position);
	}

	[Fact]
	public void SetupRunsOnFirstUpdateOnly()
	{
		var setup = Example.Scene().gameObject;
		GameObject.PlayFrame();
		GameObject.PlayFrame();
		var manager = Assert.Single(setup.GetComponents<PhysicalBoneManager>());
		var hair = Assert.Single(manager.boneRoots);
		Assert.Equal("Sphere", Assert.Single(manager.globalColliders).gameObject.tag);
		Assert.True(hair.getBoneAttribute("hairPlait_L").freezed);
	}
}
