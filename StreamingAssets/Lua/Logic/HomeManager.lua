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
