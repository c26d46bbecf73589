-- MainPanelCtrl: the main panel's state (hp, jump button, nono, welfare red point).
MainPanelCtrl = {}

function MainPanelCtrl.SetHp(hp)
	MainPanelCtrl.hp = hp
end

function MainPanelCtrl.ShowJumpBtn(show)
	MainPanelCtrl.jumpBtnShown = show
end

-- The nono button shows while the hero's nono follows.
function MainPanelCtrl.ShowNono()
	MainPanelCtrl.nonoShown = NoNoManager.Instance:IsHeroNonoFollow()
end

-- The welfare button gets a red point while there are welfare coins to spend.
function MainPanelCtrl.SetWelfareRedPoint()
	MainPanelCtrl.welfareRedPoint = Manager.WelfareManager.Instance.WelfareCoin > 0
end

-- The panel was destroyed (logout): its state goes with it.
function MainPanelCtrl.OnRemoved()
	MainPanelCtrl.hp = nil
	MainPanelCtrl.jumpBtnShown = nil
	MainPanelCtrl.nonoShown = nil
	MainPanelCtrl.welfareRedPoint = nil
end
