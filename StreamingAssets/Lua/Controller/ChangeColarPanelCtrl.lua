-- ChangeColarPanelCtrl: the colour panel; it draws from the bag.
ChangeColarPanelCtrl = {}

function ChangeColarPanelCtrl.refresh()
end
