-- UserDataMsgHandler: the player's data messages that Lua handles.
UserDataMsgHandler = {}

-- The server's result of a payment: the order, the pay item and the result code.
function UserDataMsgHandler.NotifyPayResult(orderId, payId, ret)
	UserDataMsgHandler.payResult = { orderId = orderId, payId = payId, ret = ret }
end
