-- BattlePanelCtrl: the battle panel's state; it is shown between its view's creation (or OnShow) and OnHide or OnRemoved.
BattlePanelCtrl = { shown = false }

function BattlePanelCtrl.OnViewCreated(obj)
	BattlePanelCtrl.shown = true
end

function BattlePanelCtrl.OnShow()
	BattlePanelCtrl.shown = true
end

function BattlePanelCtrl.OnHide()
	BattlePanelCtrl.shown = false
end

function BattlePanelCtrl.OnRemoved()
	BattlePanelCtrl.shown = false
	BattlePanelCtrl.award = nil
end

function BattlePanelCtrl.IsShow()
	return BattlePanelCtrl.shown
end

-- The panel's mask: off once the connection is back.
function BattlePanelCtrl.ChangeMaskState(show)
	BattlePanelCtrl.maskShown = show
end

-- A guide stops (true) or restarts (false) the countdown images.
function BattlePanelCtrl.StopCountDownImages(stop)
	BattlePanelCtrl.countDownStopped = stop
end

-- The creatures' experience changed during the battle.
function BattlePanelCtrl.UpdatePetExp()
	BattlePanelCtrl.petExpChanged = true
end

-- The battle's awards and the tip to show with them.
function BattlePanelCtrl.BattleEndGetAward(awards, tipsId)
	BattlePanelCtrl.award = { awards = awards, tipsId = tipsId }
end
