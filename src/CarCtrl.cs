/*
 * Moves toward a chosen model and snaps the main camera onto a target point once the camera gets
 * close enough. SetModelSystem computes that point for non-car models. The point lies on the
 * horizontal line from the camera toward the model's camera-track object and stops short by the
 * orbit radius. That radius switches to GlassRadius when the SonCamera child camera is disabled
 * and GlassRadius is nonzero. Update then checks the distance each frame and, within
 * defaultjudgeDis, places the camera exactly on the point and stops checking.
 */
using UnityEngine;

public class CarCtrl : MonoBehaviour {

    public MagicModelSystemControl m_MagicModelSystemControl;
    public GameObject lastCar;
    public Transform mainCam;
    MagicModelSystem currentMagicModelSys;

    //判断互动距离
    bool isCanJudgeDis = false;
    /// <summary>
    /// Snap threshold in world units, measured from the camera to moveToPos.
    /// </summary>
    public float defaultjudgeDis = 0.2f; 

    /// <summary>
    /// Snap target; meaningful only while isCanJudgeDis is true.
    /// </summary>
    Vector3 moveToPos;

    // Use this for initialization
    void Start()
    {
        if (m_MagicModelSystemControl == null)
        {
            m_MagicModelSystemControl = GetComponent<MagicModelSystemControl>();
        }
        //摄像机
        mainCam = GameObject.Find("Main Camera").transform;
    }

    //暂停上个模型动画路径动画
    public void PauseLastCarAnim()
    {
        // When the control's LastCar differs from the stored one, the stored model is paused (if
        // it has a MagicModelSystem) and then replaced.
        if (!lastCar.Equals(m_MagicModelSystemControl.LastCar))
        {
            if (lastCar.GetComponent<MagicModelSystem>())
            {
              lastCar.GetComponent<MagicModelSystem>().PauseMove();
            }
           lastCar = m_MagicModelSystemControl.LastCar;
        }
    }

    //播放路径动画
    public void SetModelSystem(GameObject chooseGM)
    {
        //不是车时才判断互动距离
        if (!chooseGM.GetComponent<MagicModelSystem>().AnimalSystem.IsCar)
        {
            currentMagicModelSys = chooseGM.GetComponent<MagicModelSystem>();
            // Arms the distance check in Update.
            isCanJudgeDis = true;

            float radius = currentMagicModelSys.RotateAroundSystem.Radius;
            //当前是360效果
            if (!GameObject.Find("Main Camera").transform.FindChild("SonCamera").GetComponent<Camera>().enabled)
            {
                if (currentMagicModelSys.RotateAroundSystem.GlassRadius != 0)
                {
                    radius = currentMagicModelSys.RotateAroundSystem.GlassRadius;
                }
            }

            //在平面上的投影位置（摄像机和坐标轴之间的距离）
            Vector2 v1 = new Vector2(currentMagicModelSys.PathSystem.CameraTrackObj.transform.position.x, currentMagicModelSys.PathSystem.CameraTrackObj.transform.position.z);
            // Horizontal distance on x/z only; height is ignored.
            float dis = Vector2.Distance(new Vector2(mainCam.transform.position.x, mainCam.transform.position.z), v1);

            //判断如果需要定点
            if (!(radius == 0))
            {
                // Moves from the camera toward the target by the factor 1 - radius/dis, which
                // leaves the point radius short of the target. Example: camera x=0, target x=10,
                // radius 2 gives dis 10, factor 0.8 and x1 = 8.
                float x1 = mainCam.transform.position.x + (1 - radius / dis) * (currentMagicModelSys.PathSystem.CameraTrackObj.transform.position.x - mainCam.transform.position.x);
                float z1 = mainCam.transform.position.z + (1 - radius / dis) * (currentMagicModelSys.PathSystem.CameraTrackObj.transform.position.z - mainCam.transform.position.z);
                // Height is taken from the target, not from the camera.
                float y1 = currentMagicModelSys.PathSystem.CameraTrackObj.transform.position.y;
                moveToPos = new Vector3(x1, y1, z1);
            }
            else
            {
                // With no radius, the target is the track object itself.
                moveToPos = currentMagicModelSys.PathSystem.CameraTrackObj.transform.position;
            }
        }
        else
        {
            // Car models turn snapping off.
            isCanJudgeDis = false;
        }

    }

    void Update()
    {
        if (isCanJudgeDis)
        {
            float dis = Vector3.Distance(mainCam.transform.position, moveToPos);
            if (dis <= defaultjudgeDis)
            {
                mainCam.transform.position = moveToPos;
                // One-shot: the check stays off until SetModelSystem arms it again.
                isCanJudgeDis = false;
            }
        }
    }
}
