-- ActivityNoticePanelCtrl: the activity notice, shown from the login panel.
ActivityNoticePanelCtrl = {}

function ActivityNoticePanelCtrl.Awake()
	GameManager.ShowPanel("ActivityNoticePanelCtrl")
end
