-- HomeManager (Lua side): whether the hero is in a home.
HomeManager = { inHome = false }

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
