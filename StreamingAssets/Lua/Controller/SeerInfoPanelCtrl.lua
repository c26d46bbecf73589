-- SeerInfoPanelCtrl: the player info panel.
SeerInfoPanelCtrl = {}

-- Another player's info is asked for (Manager.UIManager.playerId is the player).
function SeerInfoPanelCtrl.ShowPanel()
	SeerInfoPanelCtrl.shown = true
end

-- The hero's new nick.
function SeerInfoPanelCtrl.UpdateNick(nick)
	SeerInfoPanelCtrl.nick = nick
end

-- The player info came (the hero's list of player infos holds it).
function SeerInfoPanelCtrl.resetPlayerData()
end

-- The hero's attributes changed.
function SeerInfoPanelCtrl.NofityUpdate()
end
