-- NetworkManager (Lua side): the messages that Lua registered with Network.NetworkManager, by name.
NetworkManager = { messages = {}, errors = {} }

-- A message for Lua arrived: its name and its bytes (a LuaByteBuffer).
function NetworkManager.ReceiveProtoMsg(name, buffer)
	NetworkManager.messages[name] = buffer
end

-- A request of Lua's got an error reply: the request's name and the error id.
function NetworkManager.ReceiveErrorProtoMsg(name, errorId)
	NetworkManager.errors[name] = errorId
end
