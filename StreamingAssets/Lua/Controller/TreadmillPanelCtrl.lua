-- TreadmillPanelCtrl: the treadmill panel; it draws the treadmill and its friends from Manager.PetManager.
TreadmillPanelCtrl = {}

function TreadmillPanelCtrl.Refresh()
end

function TreadmillPanelCtrl.UpdateTreadmillLevelData()
end

function TreadmillPanelCtrl.ResetSpeedCardData()
end

-- The friends' treadmills came (Manager.PetManager.FriendRunMachine).
function TreadmillPanelCtrl.ShowFriendView()
end

-- The devices of the friend chosen.
function TreadmillPanelCtrl.OnChooseFriendComplete(deviceIds)
	TreadmillPanelCtrl.friendDevices = deviceIds
end
