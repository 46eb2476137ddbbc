/*
 * On the first Update, it adds a bone manager to this object, makes the HairTest-tagged object a
 * bone root with stiffness, friction and radius, and freezes its hairPlait_L bone. It also gives
 * the Sphere-tagged object colliders registered with the manager and adds a wind zone to the
 * Wind-tagged object.
 */
using UnityEngine;
using MelroNex;

public class DynamicalSetup : MonoBehaviour
{
	private PhysicalBoneManager manager;
	private PhysicalBone hairRoot;
	private BoneAttribute attribute;
	private GameObject sphere;
	private SphereCollider sphereCollider;
	private GameObject wind;
	private PhysicalBoneCollider spherePhyCollider;

	// Start is called before the first frame update
	void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
		//添加物理骨骼管理器
		if (manager == null)
		{
			// Once set, manager is non-null, so later frames skip this whole block.
			manager = this.gameObject.AddComponent<PhysicalBoneManager>();

			//添加并设置骨骼根
			hairRoot = GameObject.FindGameObjectWithTag("HairTest").AddComponent<PhysicalBone>();
			hairRoot.Initialize();
			manager.addBoneRoot(hairRoot);
			hairRoot.stiffness = 10.0f;
			hairRoot.airFriction = 14.0f;
			hairRoot.radius = 0.04f;
			// An existing attribute is reused, so only freezed changes.
			attribute = hairRoot.getBoneAttribute("hairPlait_L");
			if (attribute == null)
			{
				attribute = new BoneAttribute();
			}
			attribute.freezed = true;
			hairRoot.setBoneAttribute("hairPlait_L", attribute);

			//为球体添加碰撞组件
			sphere = GameObject.FindGameObjectWithTag("Sphere");
			sphereCollider = sphere.AddComponent<SphereCollider>();
			sphereCollider.radius = 0.5f;
			spherePhyCollider = sphere.AddComponent<PhysicalBoneCollider>();
			manager.addGlobalCollider(spherePhyCollider);

			//添加风
			wind = GameObject.FindGameObjectWithTag("Wind");
			wind.AddComponent<PhysicalBoneWindZone>();
		}
	}
}
