/*
 * Image effect that tints the camera image from white toward black through a shader that loads
 * asynchronously. Each frame, Update moves currValue by changeSpeed toward screenBrightness and
 * turns it into a color between white (0) and black (1). OnRenderImage blits the frame through the
 * material with that color. When the target is reached, the Lua callback fires once, and if
 * isDestroy is set the component removes itself. Until the shader arrives, frames are copied
 * through unchanged.
 */
using System;
using UnityEngine;
using Utils;

public class BlackScreenEffects : MonoBehaviour
{
    /// <summary>
    /// Target tint from 0 (white) to 1 (black).
    /// </summary>
    public float screenBrightness = 1f;
    /// <summary>
    /// Step added or subtracted each frame; it is not scaled by frame time.
    /// </summary>
    public float changeSpeed = 0.02f;

    public bool isDestroy = false;

    public LuaInterface.LuaFunction callBack;

    Color color;

    Shader shader;

    #region materials
    public Material material
    {
        get
        {
            if (curMaterial == null)
            {
                curMaterial = new Material(shader);
                // HideAndDontSave keeps the material out of the hierarchy and out of saves, so it
                // must be destroyed by hand, which OnDisable does.
                curMaterial.hideFlags = HideFlags.HideAndDontSave;
            }
            return curMaterial;
        }
    }
    Material curMaterial;
    #endregion

    private float currValue;

    void Start()
    {
        if (!SystemInfo.supportsImageEffects)
        {
            enabled = false;
            return;
        }
        LoadShader();
        // If the shader has not loaded yet it is null, so this support check is skipped.
        if (shader != null && !shader.isSupported)
        {
            enabled = false;
        }
        currValue = 0f;
    }

    /// <summary>
    /// Destroys the material; the material getter creates a new one on the next render.
    /// </summary>
    void OnDisable()
    {
        if (curMaterial)
        {
            DestroyImmediate(curMaterial);
        }
    }

    void Update()
    {
        // Rounding to one decimal means the fade stops near the target rather than exactly on it.
        // From 0 toward 1 with step 0.02, 0.94 rounds to 0.9 and steps on, but 0.96 rounds to 1.0
        // and counts as reached.
        var currValue2 = (float)Math.Round(currValue, 1);
        if (currValue2 < screenBrightness)
        {
            currValue += changeSpeed;
        }
        else if (currValue2 > screenBrightness)
        {
            currValue -= changeSpeed;
        }
        else
        {
            if (null != callBack)
            {
                // The callback is cleared after it runs, so it fires only once while the value
                // stays at the target.
                callBack.Call<BlackScreenEffects>(this);
                callBack = null;
            }
            if (isDestroy)
            {
                destroyScript();
            }
        }

        // Color.Lerp clamps currValue to the range 0 to 1, so overshooting past 1 still gives
        // black.
        color = Color.Lerp(Color.white, Color.black, currValue);
    }

    void OnRenderImage(RenderTexture source, RenderTexture destination)
    {
        if (shader != null)
        {
            material.SetColor("_Color", color);
            Graphics.Blit(source, destination, material);
        }
        else
        {
            Graphics.Blit(source, destination);
        }
    }

    void destroyScript()
    {
        BlackScreenEffects script = transform.GetComponent<BlackScreenEffects>();
        Destroy(script);
    }

    void LoadShader() {
        string[] ress = {"BlackScreen"};
        Util.ResourceMgr.LoadAssetCSharp("Shaders", ress, ResourceLoad.AssetType.Shader, (UnityEngine.Object[] objs) => {
            if (objs.Length > 0) {
                shader = objs[0] as Shader;
            }
        }, null);
    }
}
