-- HomeManager (Lua side): whether the hero is in a home.
HomeManager = { inHome = false }

-- The C# Manager.HomeManager has cleared the home.
function HomeManager.LeaveHome()
	HomeManager.inHome = false
end
