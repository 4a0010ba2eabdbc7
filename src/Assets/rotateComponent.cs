using UnityEngine;

namespace Assets
{
    /// <summary>
    /// Rotates this object while the left button is held and the cursor is over a collider named
    /// "rotategameobject".
    /// </summary>
    public class rotateComponent : MonoBehaviour
    {
        private Transform referenceCamera;

        private float sensitivityX = 5;
        private float sensitivityY = 5;

        public void Start()
        {
            //If no camera has been specified, find the main camera.
            if (!referenceCamera)
            {
                if (!Camera.main)
                {
                    Debug.LogError("No Camera with 'Main Camera' as its tag was found. Please either assign a Camera to this script, or change a Camera's tag to 'Main Camera'.");
                    // Removes only this script when there is no main camera, so Update never runs
                    // with a null camera.
                    Destroy(this);
                    return;
                }
                //If that check passed, set the referenceCameraTransform to the main camera's Transform component
                referenceCamera = Camera.main.transform;
            }
        }

        public void Update()
        {
            if (Input.GetMouseButton(0))
            {
                
                // Picks through Camera.main even when referenceCamera is set; referenceCamera is
                // used only for the rotation axes.
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                //RaycastHit structure used to get information back from the raycast
                RaycastHit hit;

                //if the mouse points to a collider, do this
                if (Physics.Raycast(ray, out hit, 100))
                {
                    // The hit object is matched by name, so this object turns whenever any object
                    // with that name is under the cursor.
                    if (hit.transform.gameObject.name == ("rotategameobject"))
                    {
                        float rotationX = Input.GetAxis("Mouse X") * sensitivityX;
                        float rotationY = Input.GetAxis("Mouse Y") * sensitivityY;

                        // Axes come from the camera, in world space, so a drag turns the model as
                        // seen on screen; horizontal motion is negated.
                        transform.Rotate(referenceCamera.up, -rotationX, Space.World);
                        transform.Rotate(referenceCamera.right, rotationY, Space.World);
                    }
                }
            }
        }

    }
}
