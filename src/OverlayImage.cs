/*
 * Image effect that passes each rendered frame through a material made from the given shader, with
 * texture bound as _MaskTex; it also runs in edit mode.
 */
using UnityEngine;

[ExecuteInEditMode]
public class OverlayImage : MonoBehaviour
{
    private Material curMaterial;

    public Shader shader;
    public Texture2D texture;

    public Material material
    {
        get
        {
            // Made on first access; HideAndDontSave keeps it out of the scene and the hierarchy.
            if (curMaterial == null && shader != null)
            {
                curMaterial = new Material(shader);
                curMaterial.hideFlags = HideFlags.HideAndDontSave;
            }
            return curMaterial;
        }
    }

	void Start () {
	    // Binds the texture once at Start, so a texture assigned later is not picked up.
	    material.SetTexture( "_MaskTex",texture);
	}

    void OnRenderImage(RenderTexture src, RenderTexture dest)
    {
        Graphics.Blit(src, dest, material);
    }
}
