-- PVPrandomPanelCtrl: the random fight panel; the info of the player met.
PVPrandomPanelCtrl = {}

function PVPrandomPanelCtrl.LoadPetRre(playerInfo)
	PVPrandomPanelCtrl.playerInfo = playerInfo
end
