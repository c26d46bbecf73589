-- ActivityNoticePanelCtrl: the activity notice that the login panel opens on a new version.
ActivityNoticePanelCtrl = {}

function ActivityNoticePanelCtrl.Awake()
	ActivityNoticePanelCtrl.shown = true
end
