/*
 * Two sets of string identifiers: PanelNames for panels and UICtrlNames for their controllers.
 * Every panel except PRELOADING_PANEL has a controller value equal to the panel value plus "Ctrl",
 * for example "SimpleLoadingPanel" and "SimpleLoadingPanelCtrl".
 */
namespace ConstDefine
{
    public class PanelNames
    {
        public const string PRELOADING_PANEL = "PreLoadingPanel";
        public const string LOADING_PANEL = "LoadingPanel";
        public const string CHANGE_PET_PANEL = "ChangePetPanel";
        public const string SIMPLELOADING_PANEL = "SimpleLoadingPanel";
        public const string BATTLE_PANEL = "BattlePanel";
        public const string LOCK_SCREEN_PANEL = "LockScreenPanel";
        public const string GUIDE_MASK_PANEL = "GuideMaskPanel";
        public const string GUIDE_TEXT_PANEL = "GuideTextPanel";
        public const string DELIVER_BG_PANEL = "DeliverBgPanel";
    }
    public class UICtrlNames
    {
        public const string SIMPLE_LOADING_PANEL_CTRL = "SimpleLoadingPanelCtrl";
        public const string LOADING_PANEL_CTRL = "LoadingPanelCtrl";
        public const string BATTLE_PANEL_CTRL = "BattlePanelCtrl";
        public const string LOCK_SCREEN_PANEL_CTRL = "LockScreenPanelCtrl";
        public const string GUIDE_MASK_PANEL_CTRL = "GuideMaskPanelCtrl";
        public const string GUIDE_TEXT_PANEL_CTRL = "GuideTextPanelCtrl";
        public const string DELIVER_BG_PANEL_CTRL = "DeliverBgPanelCtrl";
        public const string CHANGE_PET_PANEL_CTRL = "ChangePetPanelCtrl";
    }
}
