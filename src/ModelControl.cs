/*
 * Static helpers for model GameObjects. They toggle whole hierarchies, renderers and particles,
 * and check for named, enabled box colliders. They also instantiate prefabs under a parent with a
 * reset local transform, set layers, and destroy models, tagged objects or children. Others drive
 * legacy Animation clips and convert between world and screen space. The component itself holds no
 * state, and all work goes through the static methods.
 */
using UnityEngine;

public class ModelControl : MonoBehaviour
{

	// Use this for initialization
	void Start ()
    {
	
	}

    //模型是否显示
    public static void modelSetVisible(GameObject model, bool isTrue)
    {
        // Activates or deactivates the object together with all of its children.
        model.SetActiveRecursively(isTrue);
    }

    //模型材质显示  是否显示 bol
    public static void modelMaterialsSetVisible(GameObject model, bool Visible)
    {
        // The returned list includes the root's own Transform, so the model itself is also
        // checked; objects without a Renderer are skipped.
        Transform[] meshs = model.transform.GetComponentsInChildren<Transform>();
        if (meshs.Length != 0)
        {
            foreach (Transform eachMesh in meshs)
            {
                if(eachMesh.GetComponent<Renderer>())
                {
                   eachMesh.GetComponent<Renderer>().enabled = Visible;
                } 
            }
        }
    }

    //模型特效属性  显示特效
    public static void modelParticleRendererSetVisible(GameObject model, bool Visible)
    {
        // Affects only the legacy ParticleRenderer component; ParticleSystem emission is handled
        // by ctlParticleSystem.
        ParticleRenderer[] particleMeshs = model.transform.GetComponentsInChildren<ParticleRenderer>();
        if (particleMeshs.Length != 0)
        {
            foreach (ParticleRenderer eachPMesh in particleMeshs)
            {
                eachPMesh.enabled = Visible;
            }
        }

    }

    //看该模型的子对象是否含有碰撞器" "里面参数为包含碰撞器的子对象关键字
    public static bool modelContainTouchCollider(GameObject model)
    {
        bool containCollider = false;
        // An object counts only if its name contains "ollider" (matching both Collider and
        // collider), it has a BoxCollider, and that collider is enabled; the first match ends the
        // search.
        Transform[] meshs = model.transform.GetComponentsInChildren<Transform>();
        if (meshs.Length != 0)
        {
            foreach (Transform eachMesh in meshs)
            {
                //子对象包含碰撞器， 是，可碰撞
                if (eachMesh.name.Contains("ollider") && (eachMesh.GetComponent<BoxCollider>() != null) && eachMesh.GetComponent<BoxCollider>().enabled)
                {
                    containCollider = true;
                    break;
                }
            }
        }
        return containCollider;
    }

    // 模型场景实例
    public static void modelInstantiateInScene(GameObject modelPrefab, GameObject modelParent)
    {
        // The copy is re-parented, then its local position and rotation are zeroed and its scale
        // is set to one, so it sits exactly at the parent's origin.
        GameObject modelInScene = GameObject.Instantiate(modelPrefab);
        modelInScene.transform.parent = modelParent.transform;
        modelInScene.transform.localPosition = new Vector3(0, 0, 0);
        modelInScene.transform.localEulerAngles = new Vector3(0, 0, 0);
        modelInScene.transform.localScale = new Vector3(1, 1, 1);
    }

    //模型场景实例，并返回该实例
    public static GameObject modelInstantiateInSceneAndReturn(GameObject modelPrefab, GameObject modelParent)
    {
        // Same placement as modelInstantiateInScene, but the new instance is returned to the
        // caller.
        GameObject modelInScene = GameObject.Instantiate(modelPrefab);
        modelInScene.transform.parent = modelParent.transform;
        modelInScene.transform.localPosition = new Vector3(0, 0, 0);
        modelInScene.transform.localEulerAngles = new Vector3(0, 0, 0);
        modelInScene.transform.localScale = new Vector3(1, 1, 1);
        return modelInScene;
    }

    //全局实例 实例化(全新加载，大量加载)
    public static GameObject modelInstantiate(GameObject modelPrefab)
    {
        // No parent is set and no transform is reset, so the copy keeps the prefab's own position
        // and rotation.
        return GameObject.Instantiate(modelPrefab);
    }

    //改变模型中所有子对象层为这个layer层
    public static void modelChangeItsLayer(GameObject model, int layerindex)
    {
        // The root is set here, and it is also visited again in the loop, because
        // GetComponentsInChildren includes the root's Transform.
        model.layer = layerindex;
        foreach (Transform trans in model.GetComponentsInChildren<Transform>())
        {
            trans.gameObject.layer = layerindex;
        }
    }

    //删除该模型
    public static void modelDestroy(GameObject model)
    {
        // Object.Destroy defers removal until the end of the current frame.
        Object.Destroy(model);
    }

    //删除该标签下的所有模型
    public static void modelAllDestroyByTag(string modeltag)
    {
        // FindGameObjectsWithTag returns only active objects, so inactive tagged models survive.
        GameObject[] allmodels = GameObject.FindGameObjectsWithTag(modeltag);
        if (allmodels.Length != 0)
        {
            foreach (GameObject modelitem in allmodels)
            {
                Object.Destroy(modelitem);
            }
        }
    }

    //删除该模型下的子对象的所有模型
    public static void modelDestroyThisChilds(GameObject model)
    {
        if (model.transform.childCount != 0)
        {
            // Destroy is deferred, so every child is still present while this loop runs.
            foreach (Transform tran in model.transform)
            {
                Object.Destroy(tran.gameObject);
            }
        }


    }

    //播放动画（改进，这是唯一的parent的动作动画）
    public static void modelPlayAnimations(GameObject model, string animationName)
    {
        // Uses the first Animation found on the model or its children; the clip is cross-faded
        // only when it is not already playing, so repeated calls do not restart it.
        Animation ani = model.GetComponentInChildren<Animation>();
        if (!ani.GetComponent<Animation>().IsPlaying(animationName))
        {
            ani.GetComponent<Animation>().CrossFade(animationName);
        }
    }

    //停止动画
    public static void modelStopAnimations(GameObject model, string animationName)
    {
        // Stops only the named clip, and only when that clip is currently playing.
        Animation ani = model.GetComponentInChildren<Animation>();
        if (ani.GetComponent<Animation>().IsPlaying(animationName))
        {
            ani.GetComponent<Animation>().Stop(animationName);
        }
    }


    //屏幕坐标
    public static Vector3 modelPosToScreenPos(Camera modelCamera, GameObject model)
    {
        // Returns pixel x/y, with z as the distance in front of the camera.
        return modelCamera.WorldToScreenPoint(model.transform.position);
    }

    //marker相机到rightcamera坐标的转换
    public static Vector3 modelMarkerCameraToSceneCamera(Camera sceneCamera, Vector3 Pos3D)
    {
        // Pos3D is treated as a screen point whose z is the depth in front of sceneCamera.
        return sceneCamera.ScreenToWorldPoint(Pos3D);
    }
    
    //模型特效  粒子系统使用， 显示或者隐藏模型 
    public static void ctlParticleSystem(GameObject model,bool visible)
    {
        ParticleSystem[] ParticleSys = model.GetComponentsInChildren<ParticleSystem>();
        foreach (ParticleSystem ps in ParticleSys)
        {
            // Toggles emission only; particles that are already alive run until they expire.
            ps.enableEmission = visible;
        }
    }
}
