using UnityEngine;

/// <summary>
/// 特效自转：每秒绕 z 轴转 z 度，z 为 0 时停止
/// </summary>
public class EffectSelfRotate : MonoBehaviour
{
    public float z = 20;

    void Update()
    {
        if (z != 0)
        {
            transform.Rotate(0, 0, z * Time.deltaTime);
        }
    }
}
