/*
 * Scrolls the main texture of the shared material along one axis in a loop, and restores the
 * starting offset when disabled.
 */
using UnityEngine;

namespace DalsaVia
{

    public class ParallaxBGScript : MonoBehaviour
    {

        public bool invertDirection = false;
        public float scrollSpeed;
        public bool horizontal = true;

        Renderer myRenderer;
        Vector2 originalOffset;

        void Start()
        {
            myRenderer = GetComponent<Renderer>();
            originalOffset = myRenderer.sharedMaterial.GetTextureOffset("_MainTex");
        }

        void Update()
        {
            
            // Wraps time times speed into 0 to 1; at time 7.5 and speed 0.2 that is 1.5, giving
            // 0.5.
            float offset = Mathf.Repeat(Time.time * scrollSpeed, 1);
            if (invertDirection)
                offset = 1 - offset;


            Vector2 offsetVector;
            if (horizontal)
                offsetVector = new Vector2(offset, originalOffset.y);
            else
                offsetVector = new Vector2(originalOffset.x, offset);
                                      
            // Writing sharedMaterial affects every renderer that uses this material.
            myRenderer.sharedMaterial.SetTextureOffset("_MainTex", offsetVector);

        }

        void OnDisable()
        {
            // Skips the reset if Start never cached the renderer.
            myRenderer?.sharedMaterial.SetTextureOffset("_MainTex", originalOffset);
        }
    }
}
