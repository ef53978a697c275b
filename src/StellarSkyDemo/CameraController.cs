/*
 * Rotates the attached object each frame from mouse movement scaled by Sensitivity, and can invert
 * the vertical axis.
 */
using UnityEngine;

namespace StellarSkyDemo
{
    public class CameraController : MonoBehaviour
    {
        public float Sensitivity;
        public bool YInvert;

        void Update()
        {
            float horz = Input.GetAxis("Mouse X") * Sensitivity;
            float vert = 0.0f;

            if (YInvert)
            {
                vert = -Input.GetAxis("Mouse Y") * Sensitivity;
            }
            else
            {
                vert = Input.GetAxis("Mouse Y") * Sensitivity;
            }

            // Mouse Y pitches around x and Mouse X yaws around y.
            transform.Rotate(new Vector3(vert, horz));

            // Setting z to zero after each rotation removes the roll that combined pitch and yaw
            // build up.
            var euler = transform.eulerAngles;
            transform.eulerAngles = new Vector3(euler.x, euler.y, 0);
        }
    }
}
