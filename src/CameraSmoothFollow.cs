using UnityEngine;

/// <summary>
/// 相机跟随人物移动
/// </summary>
public class CameraSmoothFollow : MonoBehaviour {
    /// <summary>
    /// 目标玩家
    /// </summary>
        public Transform target;
        /// <summary>
        /// Distance and height are in world units; the damping values multiply Time.deltaTime, so
        /// larger values follow faster.
        /// </summary>
        public float distance = 10.0f;
        public float height = 5.0f;
        public float heightDamping = 2.0f;
        public float rotationDamping = 3.0f;
    
        void Start () {
    
        }
    
        /// <summary>
        /// LateUpdate runs after the target has moved this frame, which avoids jitter.
        /// </summary>
        void LateUpdate () {
            if (!target)
            return;
    
            // Calculate the current rotation angles
            float wantedRotationAngle = target.eulerAngles.y;
            float wantedHeight = target.position.y + height;
    
            float currentRotationAngle = transform.eulerAngles.y;
            float currentHeight = transform.position.y;
    
            // Damp the rotation around the y-axis
            currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
    
            // Damp the height
            currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
    
            // Convert the angle into a rotation
            var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
    
            // Set the position of the camera on the x-z plane to:
            // distance meters behind the target
            transform.position = target.position;
            // The camera stays distance units behind the target along its damped yaw, e.g.
            // distance 10 with yaw 0 puts it at target z - 10.
            transform.position -= currentRotation * Vector3.forward * distance;
    
            // Set the height of the camera
            transform.position = new Vector3(transform.position.x,currentHeight,transform.position.z);

            // Always look at the target
            transform.LookAt (target);
        }
}
