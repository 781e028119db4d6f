/*
 * Manages a plane in front of the AR camera that can cover the camera image with a solid colour or
 * a texture. Init finds the plane under Camera/BgMaskPlane and hides it. Each ShowBgMask overload
 * activates the plane, sets its colour or texture, and resizes it to fill the camera's view at the
 * plane's distance. HideBgMask destroys any assigned texture and resets the colour to white, so
 * the plane starts clean for the next show.
 */
using UnityEngine;
using Sylevia.Client.ARLibrary.Common.Util;

namespace Sylevia.Client.ARLibrary.AR
{
    public class ARCameraView : strange.extensions.mediation.impl.View
    {
        GameObject bgMaskPlane;
        Renderer maskRenderer;

        internal void Init()
        {
            bgMaskPlane = transform.Find("Camera/BgMaskPlane").gameObject;
            maskRenderer = bgMaskPlane.GetComponent<Renderer>();
            HideBgMask();
        }

        internal void ShowBgMask(Color color)
        {
            bgMaskPlane.SetActive(true);
            bgMaskPlane.GetComponent<Renderer>().material.color = color;
            ResizeMask();
        }

        internal void HideBgMask()
        {
            // Any texture on the material is treated as owned by the mask and destroyed here,
            // including one passed into ShowBgMask(Texture).
            if (maskRenderer.material.mainTexture != null)
            {
                Texture oldText = maskRenderer.material.mainTexture;
                maskRenderer.material.mainTexture = null;
                Object.Destroy(oldText);
            }
            maskRenderer.material.color = Color.white;
            bgMaskPlane.SetActive(false);
        }

        internal void ShowBgMask(string texturePath)
        {
            ShowBgMask(Sylevia.Client.ARLibrary.Common.Util.Util.LoadImage2Texture(texturePath));
        }

        internal void ShowBgMask(Texture background)
        {
            // Unity's implicit bool test is false for a null or destroyed texture, and in that
            // case a plain white mask is shown instead.
            if (background)
            {
                bgMaskPlane.SetActive(true);
                maskRenderer.material.mainTexture = background;
                ResizeMask();
            }
            else
            {
                ShowBgMask(Color.white);
            }
        }

        private void ResizeMask()
        {
            // Height at the plane's local depth is z·tan(fov/2)·2.1, and width is that height
            // times the aspect; for example, fov 60°, z 10 and aspect 1.5 give about 12.1 by 18.2.
            float verticalFov = SceneARManager.Instance.ARCamera.fieldOfView * 0.5f * Mathf.Deg2Rad;
            float aspectRatio = SceneARManager.Instance.ARCamera.aspect;
            float realHeight = bgMaskPlane.transform.localPosition.z * Mathf.Tan(verticalFov) * 2.1f;
            float realWidth = realHeight * aspectRatio;

            // Rotation is reset first because bounds are world-aligned; with the plane unrotated,
            // bounds.size x and z are its own width and depth.
            bgMaskPlane.transform.rotation = Quaternion.identity;

            Vector3 size = maskRenderer.bounds.size;//Unity单位
            float widthScale = realWidth / size.x;
            float heightScale = realHeight / size.z;

            Vector3 myScale = bgMaskPlane.transform.localScale;
            // The scales multiply the current scale, so the resulting bounds equal realWidth by
            // realHeight whatever the earlier size was.
            bgMaskPlane.transform.localScale = new Vector3(myScale.x * widthScale, myScale.y, myScale.z * heightScale);
            // Rotating by -90° about the camera's right axis turns the plane's local up axis back
            // toward the camera, so its face points at the view.
            bgMaskPlane.transform.rotation = Quaternion.AngleAxis(-90, SceneARManager.Instance.ARCamera.transform.right) * SceneARManager.Instance.ARCamera.transform.rotation;
        }

        private Vector3[] GetCorners(float distance)
        {
            Vector3[] corners = new Vector3[4];
            Transform cameraTransform = SceneARManager.Instance.ARCamera.transform;
            float verticalFov = SceneARManager.Instance.ARCamera.fieldOfView * 0.5f * Mathf.Deg2Rad;
            float aspectRatio = SceneARManager.Instance.ARCamera.aspect;
            float halfHeight = distance * Mathf.Tan(verticalFov);
            float halfWidth = halfHeight * aspectRatio;
            //左上
            corners[0] = cameraTransform.position - (cameraTransform.right * halfWidth);
            corners[0] += cameraTransform.up * halfHeight;
            corners[0] += cameraTransform.forward * distance;
            //右上
            corners[1] = cameraTransform.position + (cameraTransform.right * halfWidth);
            corners[1] += cameraTransform.up * halfHeight;
            corners[1] += cameraTransform.forward * distance;
            //左下
            corners[2] = cameraTransform.position - (cameraTransform.right * halfWidth);
            corners[2] -= cameraTransform.up * halfHeight;
            corners[2] += cameraTransform.forward * distance;
            //右下
            corners[3] = cameraTransform.position + (cameraTransform.right * halfWidth);
            corners[3] -= cameraTransform.up * halfHeight;
            corners[3] += cameraTransform.forward * distance;

            return corners;
        }
    }
}
