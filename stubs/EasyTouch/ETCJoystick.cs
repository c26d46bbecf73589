// Stand-in for the EasyTouch plug-in: ETCJoystick.
using UnityEngine;

public class ETCJoystick : MonoBehaviour
{
}
