-- PackbagPanelCtrl: the bag panel.
PackbagPanelCtrl = {}

-- The guide has shown the bag (guide.xml, guide 1 step 2).
function PackbagPanelCtrl.OnGuideRead()
	PackbagPanelCtrl.guideRead = true
end
