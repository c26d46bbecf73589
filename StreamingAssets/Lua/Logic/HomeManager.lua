-- HomeManager (Lua side): whether the hero is in a home.
HomeManager = { inHome = false }

-- The C# Manager.HomeManager has built the home and put the hero in it.
function HomeManager.EnterHomeStart()
	HomeManager.inHome = true
end

-- The device the hero works (its panel's device) and whether the home is the hero's own.
function HomeManager.ShowFunPanel(device, isOwnHome)
	HomeManager.funDevice = device
	HomeManager.isOwnHome = isOwnHome
end

-- The device panel is looked at again (after a device changed).
function HomeManager.JudgeShowFuncPanel()
	HomeManager.funPanelJudged = true
end

-- The main buttons show (false while the home's preview is on).
function HomeManager.ShowMainContainer(show)
	HomeManager.mainContainerShown = show
end

-- The C# Manager.HomeManager has cleared the home.
function HomeManager.LeaveHome()
	HomeManager.inHome = false
end

-- The C# Manager.HomeManager loads the home: the home's atlas and its window views' atlas are
-- named here and handed to its HomeResourceManager, which waits for as many loads as it is told:
-- the item atlas, these atlases, and the room and lift prefabs.
function HomeManager.LoadHomeNeedAss()
	local homeAtlas = { "home1" }
	local fengjingAtlas = { "fengjing" }
	local num = 1 + #homeAtlas + #fengjingAtlas + 2
	Manager.HomeManager.Instance.HomeResManager:StartLoadAss(num, homeAtlas, fengjingAtlas)
end
