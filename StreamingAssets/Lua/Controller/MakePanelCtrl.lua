-- MakePanelCtrl: the make panel.
MakePanelCtrl = {}

-- The nono's follow changed: the panel's nono follows with it.
function MakePanelCtrl.ShowIsNonoFollow()
	MakePanelCtrl.nonoFollow = NoNoManager.Instance:IsHeroNonoFollow()
end

-- The server made the thing asked for.
function MakePanelCtrl.onMakeSuccess()
end
