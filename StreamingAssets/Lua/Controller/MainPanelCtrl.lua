-- MainPanelCtrl: the main panel's state (hp, jump button, nono, red points, auto collection).
MainPanelCtrl = { redPoints = {} }

-- The panel's jump button is handed to the C#, which takes its presses (a click jumps, a long
-- press charges a jump).
function MainPanelCtrl.OnViewCreated(obj)
	MainPanelCtrl.gameObject = obj
	Manager.PlayerManager.Instance:JumpEventBind(obj.transform:Find("@btn_jump").gameObject)
end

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

-- A main button gets a red point (its name in the panel, as "@btn_pet").
function MainPanelCtrl.SetMainBtnRedPoint(btnName)
	MainPanelCtrl.redPoints[btnName] = true
end

-- The welfare button gets a red point while there are welfare coins to spend (the login and each
-- attribute sync set WelfareCoin before they call this).
function MainPanelCtrl.SetWelfareRedPoint()
	MainPanelCtrl.welfareRedPoint = Manager.WelfareManager.Instance.WelfareCoin > 0
end

-- The pirate button of the home shows.
function MainPanelCtrl.SetConPirateActive(active)
	MainPanelCtrl.conPirateActive = active
end

-- The nono's level went up: the title award is judged when the panel draws it; nothing to keep.
function MainPanelCtrl.JudgeJunXianAward()
end

-- The hero stops collecting by himself.
function MainPanelCtrl.CancelAutomaticCollection()
	Manager.MapManager.Instance.SceneShowing.AutomaticCollection = false
end

-- The automatic collection came to its end (nothing more to collect, or the hero died).
function MainPanelCtrl.CollectIng()
	MainPanelCtrl.collectionOver = true
end

-- The tip that the hero is collecting shows or goes.
function MainPanelCtrl.CollectIngTip(show)
	MainPanelCtrl.collectIngTip = show
end

-- The panel was destroyed (logout): its state goes with it.
function MainPanelCtrl.OnRemoved()
	MainPanelCtrl.hp = nil
	MainPanelCtrl.jumpBtnShown = nil
	MainPanelCtrl.nonoShown = nil
	MainPanelCtrl.welfareRedPoint = nil
	MainPanelCtrl.redPoints = {}
	MainPanelCtrl.gameObject = nil
end
