/*
 * Alternates the Image material's "_Silder" float every frame between the value read in Awake and
 * that value plus silderOffset. For example, a start value of 0 gives 10, 0, 10 and so on. Without
 * a material it does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class NightComponent : MonoBehaviour
{
    Material material;
    float silderValue;
    float currSilderValue;
    public float silderOffset = 10f;
    void Awake()
    {
        material = GetComponent<Image>().material;
        if (material == null)
            return;
        silderValue = material.GetFloat("_Silder");
        currSilderValue = silderValue;
    }
    // Update is called once per frame
    void Update()
    {
        if (material == null)
            return;
        if (currSilderValue == silderValue)
        {
            currSilderValue += silderOffset;
        }
        else
        {
            currSilderValue = silderValue;
        }
        material.SetFloat("_Silder", currSilderValue);
    }
}
