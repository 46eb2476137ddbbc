// A plain stand-in for the MelroNex bone package: it keeps what it is handed.
using System.Collections.Generic;
using UnityEngine;

namespace MelroNex
{
	public class BoneAttribute { public bool freezed; }

	public class PhysicalBone : MonoBehaviour
	{
		public float stiffness, airFriction, radius;
		Dictionary<string, BoneAttribute> attributes;

		public void Initialize() => attributes = new();

		public BoneAttribute getBoneAttribute(string name) => attributes.GetValueOrDefault(name);

		public void setBoneAttribute(string name, BoneAttribute attribute) => attributes[name] = attribute;
	}

	public class PhysicalBoneManager : MonoBehaviour
	{
		public List<PhysicalBone> boneRoots = new();
		public List<PhysicalBoneCollider> globalColliders = new();

		public void addBoneRoot(PhysicalBone bone) => boneRoots.Add(bone);

		public void addGlobalCollider(PhysicalBoneCollider collider) => globalColliders.Add(collider);
	}

	public class PhysicalBoneCollider : MonoBehaviour { }

	public class PhysicalBoneWindZone : MonoBehaviour { }
}
