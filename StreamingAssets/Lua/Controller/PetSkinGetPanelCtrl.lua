-- PetSkinGetPanelCtrl: the skins got, in the order they came, each shown once.
PetSkinGetPanelCtrl = { skins = {} }

function PetSkinGetPanelCtrl.AddGetPetSkinPanel(skinId)
	table.insert(PetSkinGetPanelCtrl.skins, skinId)
end
