-- ShipPanelCtrl: the ship model shown while the hero arrives by ship.
ShipPanelCtrl = {}

function ShipPanelCtrl.removeModule()
	ShipPanelCtrl.module = nil
end
