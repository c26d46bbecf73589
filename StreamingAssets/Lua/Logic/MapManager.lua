-- MapManager (Lua side): follows the map the C# Manager.MapManager enters.
MapManager = {}

-- The server let the role in (sc_enter_srv); the C# has filled the player model and goes to the map.
function MapManager.EnterGame(data)
	MapManager.enterData = data
	print("[lua] entered the game: raid " .. data.raid_id .. ", map " .. data.map_id .. ", scene " .. data.scene_id)
end

function MapManager.EnterMapStart()
	MapManager.loading = true
end

-- The map and its units are loaded and the hero is placed.
function MapManager.LoadSceneNpcComplete()
	MapManager.loading = false
	local map = Manager.MapManager.Instance
	print("[lua] map " .. map.MapId .. " scene " .. map.SceneId .. " loaded")
end
