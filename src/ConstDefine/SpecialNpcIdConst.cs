/*
 * Holds one fixed NPC identifier as a uint constant.
 */
namespace ConstDefine
{
    public class SpecialNpcIdConst
    {
        public const uint SEER = 1;
    }
}
