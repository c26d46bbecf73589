/*
 * Links a login screen's Unity UI hierarchy to typed fields and fills its static labels with
 * localized text. When the component wakes, Awake walks the panel's child transforms by
 * slash-separated path. It stores each Image, Button, Text, InputField, LayoutGroup, ScrollRect,
 * TabButton, TabButtonView, LoadingBarView or GameObject it needs, and writes strings that
 * Util.GetLanguage returns for numeric ids. The panel is split into containers for an update
 * prompt, health notices, account login, name creation, server listing and choosing, loading, and
 * a nested group under #container_ios. The fields have no behaviour of their own: they are public
 * so other code can show, hide, fill and wire them after Awake, and OnDestroy clears them.
 */
using UnityEngine;
using UnityEngine.UI;
using UI.HUD;
using Facebook.Unity;
using DG.Tweening;
using Utils;


namespace UI.LoginPanel
{
	/// <summary>
	/// Derives from Base.PanelBase. Besides the empty Update, it adds only the lookup in Awake and
	/// the clearing in OnDestroy. Code that reads these fields must run after Awake, because before
	/// then they hold whatever the serialized prefab supplied, or null.
	/// </summary>
	public class LoginPanelView : Base.PanelBase
	{

				
		/// <summary>
		/// Cached transform of this component's own GameObject. Every Find call in Awake starts
		/// from it, so each path is relative to the panel root and none begins with a slash.
		/// </summary>
		public Transform m_Trans;
		/// <summary>
		/// Each field name after m_ mirrors the child's name, such as m_imgBg for #img_Bg, and its
		/// prefix (img, btn, txt, input, grid, scroll, container, obj, tabtn) matches the component
		/// type fetched. Awake overwrites every field, so a value set in the Inspector does not
		/// last into play.
		/// </summary>
		public Image m_imgBg ;
		public Button m_btnActivity ;
		public Text m_txtUpdateinfo ;
		public Button m_btnConfirm_update ;
		public Button m_btnCancel_update ;
		public GameObject m_containerUpdate ;
		public Text m_txtWarning1 ;
		public Text m_txtWarning2 ;
		public GameObject m_containerHealthinfo ;
		public GameObject m_containerLogo ;
		/// <summary>
		/// Account and password inputs of the main login form. Both live under #container_login, so
		/// deactivating that container also hides them.
		/// </summary>
		public InputField m_inputAccount ;
		public Button m_btnForgetpassword ;
		public Button m_btnShowpassword ;
		public InputField m_inputPassword ;
		public Button m_btnMoreaccount ;
		public Button m_btnLogin ;
		public Button m_btnHelp ;
		public Button m_btnQQ ;
		public Button m_btnWechat ;
		public Button m_btnRegister ;
		/// <summary>
		/// Each grid field is a LayoutGroup on a child of the matching scroll field's object. The
		/// two fields point to different objects even though they describe one list, and the same
		/// pairing recurs for serverlist, gatelist and acc.
		/// </summary>
		public LayoutGroup m_gridMoreaccount ;
		public ScrollRect m_scrollMoreaccount ;
		public Text m_txtAccount ;
		public Button m_btnDelete ;
		public GameObject m_containerMoreaccount1 ;
		public GameObject m_containerMoreaccount ;
		public GameObject m_containerLogin ;
		public InputField m_inputName ;
		public Button m_btnConfirm_creatnew ;
		public Button m_btnRandom ;
		public GameObject m_containerCreatnew ;
		public Text m_txtWelcomeback ;
		public GameObject m_containerWelcome ;
		public Button m_btnLogin1 ;
		/// <summary>
		/// The five category TabButtonView fields are children of the TabButton stored in
		/// m_tabtnCate. Their suffixes 0 to 4 come from the child names, not from any sorting done
		/// here.
		/// </summary>
		public TabButtonView m_objCate0 ;
		public TabButtonView m_objCate1 ;
		public TabButtonView m_objCate2 ;
		public TabButtonView m_objCate3 ;
		public TabButtonView m_objCate4 ;
		public TabButton m_tabtnCate ;
		public LayoutGroup m_gridServer2 ;
		public ScrollRect m_scrollServerlist ;
		public Text m_txtServerstat1 ;
		public Text m_txtServerstat ;
		public Text m_txtServerstat2 ;
		public Button m_btnServer ;
		public Text m_txtServerstat4 ;
		public Text m_txtServerstat5 ;
		public Text m_txtServerstat6 ;
		public GameObject m_containerServerlist ;
		public Text m_txtInput_choose ;
		public InputField m_inputServerchoose ;
		public Button m_btnConfirm ;
		public GameObject m_containerServerchoose ;
		public GameObject m_containerBacktologin ;
		public Button m_btnChangeLogin ;
		public GameObject m_containerChangeLogin ;
		public Text m_txtServerstat_choosed ;
		public Text m_txtServerstat1_choosed ;
		public Button m_btnChangesever ;
		public GameObject m_containerServerinfo ;
		public Button m_btnConfirm_server ;
		public Button m_btnChangeServer ;
		public GameObject m_containerServer ;
		public Text m_txtContent ;
		/// <summary>
		/// Loading bar component on #loading_view. Apart from fetching it, Awake writes a fixed
		/// percentage to one child label and keeps the other child label in m_txtContent.
		/// </summary>
		public LoadingBarView m_loadingView ;
		public LayoutGroup m_gridServer ;
		public ScrollRect m_scrollGatelist ;
		public Image m_imgSmallBG ;
		public Button m_btnGo1 ;
		public Text m_txtYouke ;
		public Button m_btnYouke ;
		public Text m_txt18 ;
		public Button m_btnBd ;
		public Button m_btnBack ;
		public Text m_txtOk2 ;
		public InputField m_inputIosFindPwd ;
		public InputField m_inputIosVerificationCode ;
		public Text m_txt20 ;
		public GameObject m_containerChangePwd ;
		public InputField m_inputIosNewPwd ;
		public GameObject m_container4 ;
		public GameObject m_container6 ;
		public InputField m_inputRegisteriosAcc ;
		public InputField m_inputRegisteriospwd ;
		public InputField m_inputRegisteriosconformpwd ;
		public InputField m_inputRegisteriosVerification ;
		public Text m_txt17 ;
		public Text m_txt12 ;
		public GameObject m_container5 ;
		public Text m_txt2 ;
		public TabButtonView m_objHave ;
		public TabButtonView m_objOther ;
		public TabButton m_tabtnSelectAccount ;
		public Image m_imgNumberBG ;
		public Image m_imgNumberBGSelect ;
		public Text m_txt1 ;
		public Image m_imgYouke ;
		public Image m_imgGarvobex ;
		public GameObject m_containerAccountItem ;
		public Text m_txt8 ;
		public InputField m_inputIosAcc ;
		public Button m_btnIosshowpassword ;
		public InputField m_inputIospwd ;
		public Text m_txt7 ;
		public GameObject m_containerOther ;
		public Text m_txt5 ;
		public InputField m_inputIosHavepwd ;
		public GameObject m_containerReinput ;
		public LayoutGroup m_gridAcc ;
		public ScrollRect m_scrollAcc ;
		public GameObject m_container1 ;
		public InputField m_inputBdpwd ;
		public InputField m_inputBdconformpwd ;
		public Text m_txtBdaccount ;
		public Text m_txtBd ;
		public GameObject m_container2 ;
		/// <summary>
		/// Root of the #container_ios group. Every field from m_imgSmallBG to m_container2 is a
		/// descendant of it, so toggling this one object shows or hides that whole block.
		/// </summary>
		public GameObject m_containerIos ;

		
		/// <summary>
		/// Runs once when Unity loads this component on an active object, before any Start.
		/// Transform.Find returns null for a path that does not exist, and the GetComponent or
		/// .gameObject call that follows then throws NullReferenceException. That stops Awake at
		/// that line and leaves every later field unset, so renaming or moving a child in the
		/// prefab means changing its path here. If a child exists but lacks the requested
		/// component, GetComponent returns null; the field is then null, with an exception only
		/// where .text is set at once.
		/// </summary>
		void Awake ()
		{
			m_Trans = transform ;
			m_imgBg = m_Trans.Find("#img_Bg").GetComponent<Image>() ;
			// Objects whose own name has no # prefix, like Text2 or a button's Text child, only
			// get a label here and are never kept in a field. Each line does its own Find from
			// m_Trans, so setting a button's label before fetching the button carries no ordering
			// dependency.
			m_Trans.Find("Text2").GetComponent<Text>().text = Util.GetLanguage(2778);
			m_Trans.Find("#btn_activity/Text").GetComponent<Text>().text = Util.GetLanguage(2779);
			m_btnActivity = m_Trans.Find("#btn_activity").GetComponent<Button>() ;
			m_txtUpdateinfo = m_Trans.Find("#container_update/#txt_updateinfo").GetComponent<Text>() ;
			m_txtUpdateinfo.text = Util.GetLanguage(2780);
			m_Trans.Find("#container_update/#btn_confirm_update/Text").GetComponent<Text>().text = Util.GetLanguage(1627);
			m_btnConfirm_update = m_Trans.Find("#container_update/#btn_confirm_update").GetComponent<Button>() ;
			m_Trans.Find("#container_update/#btn_cancel_update/Text").GetComponent<Text>().text = Util.GetLanguage(1564);
			m_btnCancel_update = m_Trans.Find("#container_update/#btn_cancel_update").GetComponent<Button>() ;
			// #container_update groups the update message with its confirm and cancel buttons. The
			// container is fetched after its children because every path is resolved independently
			// from the root.
			m_containerUpdate = m_Trans.Find("#container_update").gameObject ;
			m_txtWarning1 = m_Trans.Find("#container_healthinfo/#txt_warning1").GetComponent<Text>() ;
			m_txtWarning1.text = Util.GetLanguage(2781);
			m_txtWarning2 = m_Trans.Find("#container_healthinfo/#txt_warning2").GetComponent<Text>() ;
			m_txtWarning2.text = Util.GetLanguage(2782);
			m_containerHealthinfo = m_Trans.Find("#container_healthinfo").gameObject ;
			m_containerLogo = m_Trans.Find("#container_logo").gameObject ;
			// The same path is written again further down with a different id. Find resolves both
			// writes to the first child named Text under #container_login, so the later assignment
			// is the one shown after Awake.
			m_Trans.Find("#container_login/Text").GetComponent<Text>().text = Util.GetLanguage(2782);
			m_Trans.Find("#container_login/#input_account/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2783);
			m_inputAccount = m_Trans.Find("#container_login/#input_account").GetComponent<InputField>() ;
			m_Trans.Find("#container_login/#btn_forgetpassword/Text").GetComponent<Text>().text = Util.GetLanguage(2784);
			m_btnForgetpassword = m_Trans.Find("#container_login/#btn_forgetpassword").GetComponent<Button>() ;
			m_Trans.Find("#container_login/#input_password/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2785);
			m_btnShowpassword = m_Trans.Find("#container_login/#input_password/#btn_showpassword").GetComponent<Button>() ;
			m_inputPassword = m_Trans.Find("#container_login/#input_password").GetComponent<InputField>() ;
			m_btnMoreaccount = m_Trans.Find("#container_login/#btn_moreaccount").GetComponent<Button>() ;
			m_Trans.Find("#container_login/#btn_login/Text").GetComponent<Text>().text = Util.GetLanguage(2786);
			m_btnLogin = m_Trans.Find("#container_login/#btn_login").GetComponent<Button>() ;
			m_btnHelp = m_Trans.Find("#container_login/#btn_help").GetComponent<Button>() ;
			m_btnQQ = m_Trans.Find("#container_login/#btn_QQ").GetComponent<Button>() ;
			m_btnWechat = m_Trans.Find("#container_login/#btn_wechat").GetComponent<Button>() ;
			m_Trans.Find("#container_login/#btn_register/Text").GetComponent<Text>().text = Util.GetLanguage(2787);
			m_btnRegister = m_Trans.Find("#container_login/#btn_register").GetComponent<Button>() ;
			// The more-account list sits inside #container_login/#container_moreaccount.
			// m_containerMoreaccount1, with its #txt_account and #btn_delete, is one row object
			// inside that container, fetched once here.
			m_gridMoreaccount = m_Trans.Find("#container_login/#container_moreaccount/#scroll_moreaccount/#grid_moreaccount").GetComponent<LayoutGroup>() ;
			m_scrollMoreaccount = m_Trans.Find("#container_login/#container_moreaccount/#scroll_moreaccount").GetComponent<ScrollRect>() ;
			m_txtAccount = m_Trans.Find("#container_login/#container_moreaccount/#container_moreaccount1/#txt_account").GetComponent<Text>() ;
			// Id 1067 is also written to the server-name labels below, so one localized string
			// appears in this account row and in both server-name fields.
			m_txtAccount.text = Util.GetLanguage(1067);
			m_btnDelete = m_Trans.Find("#container_login/#container_moreaccount/#container_moreaccount1/#btn_delete").GetComponent<Button>() ;
			m_containerMoreaccount1 = m_Trans.Find("#container_login/#container_moreaccount/#container_moreaccount1").gameObject ;
			m_containerMoreaccount = m_Trans.Find("#container_login/#container_moreaccount").gameObject ;
			m_Trans.Find("#container_login/Text").GetComponent<Text>().text = Util.GetLanguage(2788);
			m_containerLogin = m_Trans.Find("#container_login").gameObject ;
			m_Trans.Find("#container_creatnew/Text1").GetComponent<Text>().text = Util.GetLanguage(2789);
			m_Trans.Find("#container_creatnew/Text2").GetComponent<Text>().text = Util.GetLanguage(2790);
			m_Trans.Find("#container_creatnew/Text3").GetComponent<Text>().text = Util.GetLanguage(2791);
			m_Trans.Find("#container_creatnew/#input_name/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2792);
			m_inputName = m_Trans.Find("#container_creatnew/#input_name").GetComponent<InputField>() ;
			m_Trans.Find("#container_creatnew/#btn_confirm_creatnew/Text").GetComponent<Text>().text = Util.GetLanguage(2793);
			m_btnConfirm_creatnew = m_Trans.Find("#container_creatnew/#btn_confirm_creatnew").GetComponent<Button>() ;
			m_Trans.Find("#container_creatnew/#btn_random/Text").GetComponent<Text>().text = Util.GetLanguage(2794);
			m_btnRandom = m_Trans.Find("#container_creatnew/#btn_random").GetComponent<Button>() ;
			m_containerCreatnew = m_Trans.Find("#container_creatnew").gameObject ;
			m_txtWelcomeback = m_Trans.Find("#container_welcome/#txt_welcomeback").GetComponent<Text>() ;
			m_txtWelcomeback.text = Util.GetLanguage(2795);
			m_containerWelcome = m_Trans.Find("#container_welcome").gameObject ;
			m_Trans.Find("#btn_login1/Text").GetComponent<Text>().text = Util.GetLanguage(2786);
			// #btn_login1 sits directly under the panel root, outside #container_login, and reuses
			// id 2786 for its label. It is therefore not hidden together with the login container.
			m_btnLogin1 = m_Trans.Find("#btn_login1").GetComponent<Button>() ;
			m_Trans.Find("#container_serverlist/txt_myserver").GetComponent<Text>().text = Util.GetLanguage(2796);
			m_objCate0 = m_Trans.Find("#container_serverlist/#tabtn_cate/#obj_cate0").GetComponent<TabButtonView>() ;
			m_objCate1 = m_Trans.Find("#container_serverlist/#tabtn_cate/#obj_cate1").GetComponent<TabButtonView>() ;
			m_objCate2 = m_Trans.Find("#container_serverlist/#tabtn_cate/#obj_cate2").GetComponent<TabButtonView>() ;
			m_objCate3 = m_Trans.Find("#container_serverlist/#tabtn_cate/#obj_cate3").GetComponent<TabButtonView>() ;
			m_objCate4 = m_Trans.Find("#container_serverlist/#tabtn_cate/#obj_cate4").GetComponent<TabButtonView>() ;
			m_tabtnCate = m_Trans.Find("#container_serverlist/#tabtn_cate").GetComponent<TabButton>() ;
			// The category labels txt_cate0 to txt_cate4 are siblings of #tabtn_cate, not children
			// of the tab views. Changing a tab's label means editing these paths rather than the
			// TabButtonView fields.
			m_Trans.Find("#container_serverlist/txt_cate0").GetComponent<Text>().text = Util.GetLanguage(2797);
			m_Trans.Find("#container_serverlist/txt_cate2").GetComponent<Text>().text = Util.GetLanguage(2798);
			m_Trans.Find("#container_serverlist/txt_cate1").GetComponent<Text>().text = Util.GetLanguage(2799);
			m_Trans.Find("#container_serverlist/txt_cate3").GetComponent<Text>().text = Util.GetLanguage(2800);
			m_Trans.Find("#container_serverlist/txt_cate4").GetComponent<Text>().text = Util.GetLanguage(2801);
			m_gridServer2 = m_Trans.Find("#container_serverlist/#scroll_serverlist/#grid_server2").GetComponent<LayoutGroup>() ;
			m_scrollServerlist = m_Trans.Find("#container_serverlist/#scroll_serverlist").GetComponent<ScrollRect>() ;
			// Ids 2688 and 2689 are reused across #btn_server, the loose #txt_serverstat4 to
			// #txt_serverstat6 and the chosen-server info, so the same two strings seed several
			// labels. 2690 appears only on #txt_serverstat6.
			m_txtServerstat1 = m_Trans.Find("#container_serverlist/#btn_server/#txt_serverstat1").GetComponent<Text>() ;
			m_txtServerstat1.text = Util.GetLanguage(2689);
			m_txtServerstat = m_Trans.Find("#container_serverlist/#btn_server/#txt_serverstat").GetComponent<Text>() ;
			m_txtServerstat.text = Util.GetLanguage(2688);
			m_txtServerstat2 = m_Trans.Find("#container_serverlist/#btn_server/#txt_serverstat2").GetComponent<Text>() ;
			m_txtServerstat2.text = Util.GetLanguage(2689);
			m_Trans.Find("#container_serverlist/#btn_server/txt_servername").GetComponent<Text>().text = Util.GetLanguage(1067);
			m_Trans.Find("#container_serverlist/#btn_server/txt_serverid").GetComponent<Text>().text = Util.GetLanguage(2802);
			m_Trans.Find("#container_serverlist/#btn_server/txt_sname").GetComponent<Text>().text = Util.GetLanguage(2803);
			m_btnServer = m_Trans.Find("#container_serverlist/#btn_server").GetComponent<Button>() ;
			m_txtServerstat4 = m_Trans.Find("#container_serverlist/#txt_serverstat4").GetComponent<Text>() ;
			m_txtServerstat4.text = Util.GetLanguage(2688);
			m_txtServerstat5 = m_Trans.Find("#container_serverlist/#txt_serverstat5").GetComponent<Text>() ;
			m_txtServerstat5.text = Util.GetLanguage(2689);
			m_txtServerstat6 = m_Trans.Find("#container_serverlist/#txt_serverstat6").GetComponent<Text>() ;
			m_txtServerstat6.text = Util.GetLanguage(2690);
			m_containerServerlist = m_Trans.Find("#container_serverlist").gameObject ;
			// This input's placeholder child is named place, not Placeholder as in the other
			// InputFields, so it needs its own path. m_txtInput_choose is a separate #-named Text
			// inside the same input.
			m_Trans.Find("#container_serverchoose/#input_serverchoose/place").GetComponent<Text>().text = Util.GetLanguage(2804);
			// Like m_txtContent and m_txtBdaccount, this stored Text gets no text in Awake. It
			// keeps whatever the prefab holds until other code writes to it.
			m_txtInput_choose = m_Trans.Find("#container_serverchoose/#input_serverchoose/#txt_input_choose").GetComponent<Text>() ;
			m_inputServerchoose = m_Trans.Find("#container_serverchoose/#input_serverchoose").GetComponent<InputField>() ;
			m_Trans.Find("#container_serverchoose/#btn_confirm/Text").GetComponent<Text>().text = Util.GetLanguage(1629);
			m_btnConfirm = m_Trans.Find("#container_serverchoose/#btn_confirm").GetComponent<Button>() ;
			m_containerServerchoose = m_Trans.Find("#container_serverchoose").gameObject ;
			// #container_changeLogin holds #container_backtologin and #btn_changeLogin. Only the
			// inner container's txt_account label is set here and is not stored.
			m_Trans.Find("#container_changeLogin/#container_backtologin/txt_account").GetComponent<Text>().text = Util.GetLanguage(2805);
			m_containerBacktologin = m_Trans.Find("#container_changeLogin/#container_backtologin").gameObject ;
			m_Trans.Find("#container_changeLogin/#btn_changeLogin/Text").GetComponent<Text>().text = Util.GetLanguage(2806);
			m_btnChangeLogin = m_Trans.Find("#container_changeLogin/#btn_changeLogin").GetComponent<Button>() ;
			m_containerChangeLogin = m_Trans.Find("#container_changeLogin").gameObject ;
			m_txtServerstat_choosed = m_Trans.Find("#container_server/#container_serverinfo/#txt_serverstat_choosed").GetComponent<Text>() ;
			m_txtServerstat_choosed.text = Util.GetLanguage(2688);
			m_txtServerstat1_choosed = m_Trans.Find("#container_server/#container_serverinfo/#txt_serverstat1_choosed").GetComponent<Text>() ;
			m_txtServerstat1_choosed.text = Util.GetLanguage(2689);
			m_Trans.Find("#container_server/#container_serverinfo/txt_servername_choosed").GetComponent<Text>().text = Util.GetLanguage(1067);
			// The chosen server id label gets the literal "1" instead of a language lookup. It is
			// not kept in a field, so it can only be reached by looking it up again.
			m_Trans.Find("#container_server/#container_serverinfo/txt_serverid_choosed").GetComponent<Text>().text = "1";
			m_Trans.Find("#container_server/#container_serverinfo/#btn_changesever/Text").GetComponent<Text>().text = Util.GetLanguage(2807);
			m_btnChangesever = m_Trans.Find("#container_server/#container_serverinfo/#btn_changesever").GetComponent<Button>() ;
			m_containerServerinfo = m_Trans.Find("#container_server/#container_serverinfo").gameObject ;
			m_Trans.Find("#container_server/#btn_confirm_server/Text").GetComponent<Text>().text = Util.GetLanguage(2210);
			m_btnConfirm_server = m_Trans.Find("#container_server/#btn_confirm_server").GetComponent<Button>() ;
			m_btnChangeServer = m_Trans.Find("#container_server/#btn_changeServer").GetComponent<Button>() ;
			m_containerServer = m_Trans.Find("#container_server").gameObject ;
			// "100%" is a fixed literal written to the loading bar's value label, not a localized
			// string.
			m_Trans.Find("#loading_view/txt_value").GetComponent<Text>().text = "100%";
			m_txtContent = m_Trans.Find("#loading_view/#txt_content").GetComponent<Text>() ;
			m_loadingView = m_Trans.Find("#loading_view").GetComponent<LoadingBarView>() ;
			m_gridServer = m_Trans.Find("#scroll_gatelist/#grid_server").GetComponent<LayoutGroup>() ;
			m_scrollGatelist = m_Trans.Find("#scroll_gatelist").GetComponent<ScrollRect>() ;
			// From here to m_containerIos every object lives under #container_ios. It holds
			// buttons directly under that root, plus #container_6 (containing #container_changePwd
			// and #container_4), #container_5, #container_1 and #container_2.
			m_imgSmallBG = m_Trans.Find("#container_ios/#img_smallBG").GetComponent<Image>() ;
			m_btnGo1 = m_Trans.Find("#container_ios/#btn_go1").GetComponent<Button>() ;
			m_txtYouke = m_Trans.Find("#container_ios/#btn_youke/#txt_youke").GetComponent<Text>() ;
			m_txtYouke.text = Util.GetLanguage(2808);
			m_btnYouke = m_Trans.Find("#container_ios/#btn_youke").GetComponent<Button>() ;
			m_txt18 = m_Trans.Find("#container_ios/#btn_bd/#txt_18").GetComponent<Text>() ;
			m_txt18.text = Util.GetLanguage(2809);
			m_btnBd = m_Trans.Find("#container_ios/#btn_bd").GetComponent<Button>() ;
			m_btnBack = m_Trans.Find("#container_ios/#btn_back").GetComponent<Button>() ;
			m_Trans.Find("#container_ios/#container_6/txt").GetComponent<Text>().text = Util.GetLanguage(2810);
			m_txtOk2 = m_Trans.Find("#container_ios/#container_6/#txt_ok2").GetComponent<Text>() ;
			m_txtOk2.text = Util.GetLanguage(1563);
			m_Trans.Find("#container_ios/#container_6/#container_changePwd/#input_iosFindPwd/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2783);
			m_inputIosFindPwd = m_Trans.Find("#container_ios/#container_6/#container_changePwd/#input_iosFindPwd").GetComponent<InputField>() ;
			m_Trans.Find("#container_ios/#container_6/#container_changePwd/#input_iosVerificationCode/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2811);
			m_inputIosVerificationCode = m_Trans.Find("#container_ios/#container_6/#container_changePwd/#input_iosVerificationCode").GetComponent<InputField>() ;
			m_txt20 = m_Trans.Find("#container_ios/#container_6/#container_changePwd/#txt_20").GetComponent<Text>() ;
			m_txt20.text = Util.GetLanguage(2812);
			// Both lines resolve to the same first child named txt under #container_changePwd, so
			// the second id is the text that remains. The same pattern repeats under #container_5,
			// #container_other, #container_reinput and #container_2: several ids are written in
			// turn to one txt, and only the last stays.
			m_Trans.Find("#container_ios/#container_6/#container_changePwd/txt").GetComponent<Text>().text = Util.GetLanguage(2813);
			m_Trans.Find("#container_ios/#container_6/#container_changePwd/txt").GetComponent<Text>().text = Util.GetLanguage(2814);
			m_containerChangePwd = m_Trans.Find("#container_ios/#container_6/#container_changePwd").gameObject ;
			m_Trans.Find("#container_ios/#container_6/#container_4/txt").GetComponent<Text>().text = Util.GetLanguage(2815);
			// Id 2816 is shared by this placeholder, #input_registeriospwd and #input_bdpwd, and
			// 2818 by both confirm-password placeholders. Changing one of those strings changes
			// every form that uses it.
			m_Trans.Find("#container_ios/#container_6/#container_4/#input_iosNewPwd/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2816);
			m_inputIosNewPwd = m_Trans.Find("#container_ios/#container_6/#container_4/#input_iosNewPwd").GetComponent<InputField>() ;
			m_container4 = m_Trans.Find("#container_ios/#container_6/#container_4").gameObject ;
			m_container6 = m_Trans.Find("#container_ios/#container_6").gameObject ;
			m_Trans.Find("#container_ios/#container_5/#input_registeriosAcc/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2817);
			m_inputRegisteriosAcc = m_Trans.Find("#container_ios/#container_5/#input_registeriosAcc").GetComponent<InputField>() ;
			m_Trans.Find("#container_ios/#container_5/#input_registeriospwd/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2816);
			m_inputRegisteriospwd = m_Trans.Find("#container_ios/#container_5/#input_registeriospwd").GetComponent<InputField>() ;
			m_Trans.Find("#container_ios/#container_5/#input_registeriosconformpwd/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2818);
			m_inputRegisteriosconformpwd = m_Trans.Find("#container_ios/#container_5/#input_registeriosconformpwd").GetComponent<InputField>() ;
			m_Trans.Find("#container_ios/#container_5/#input_registeriosVerification/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2811);
			m_inputRegisteriosVerification = m_Trans.Find("#container_ios/#container_5/#input_registeriosVerification").GetComponent<InputField>() ;
			// Five ids are written in turn to the single txt under #container_5. After Awake it
			// shows the text for 2821, the same id that ends the matching run under #container_2.
			m_Trans.Find("#container_ios/#container_5/txt").GetComponent<Text>().text = Util.GetLanguage(2814);
			m_Trans.Find("#container_ios/#container_5/txt").GetComponent<Text>().text = Util.GetLanguage(2819);
			m_Trans.Find("#container_ios/#container_5/txt").GetComponent<Text>().text = Util.GetLanguage(2813);
			m_Trans.Find("#container_ios/#container_5/txt").GetComponent<Text>().text = Util.GetLanguage(2820);
			m_Trans.Find("#container_ios/#container_5/txt").GetComponent<Text>().text = Util.GetLanguage(2821);
			m_txt17 = m_Trans.Find("#container_ios/#container_5/#txt_17").GetComponent<Text>() ;
			m_txt17.text = Util.GetLanguage(2822);
			m_txt12 = m_Trans.Find("#container_ios/#container_5/#txt_12").GetComponent<Text>() ;
			m_txt12.text = Util.GetLanguage(2812);
			m_container5 = m_Trans.Find("#container_ios/#container_5").gameObject ;
			// #container_1 holds a TabButton with two TabButtonView children, #obj_have and
			// #obj_other, whose txt labels are set before each view is fetched. It also holds
			// #container_accountItem, #container_other, #container_reinput and the #scroll_acc
			// list.
			m_txt2 = m_Trans.Find("#container_ios/#container_1/#txt_2").GetComponent<Text>() ;
			m_txt2.text = Util.GetLanguage(2823);
			m_Trans.Find("#container_ios/#container_1/#tabtn_selectAccount/#obj_have/txt").GetComponent<Text>().text = Util.GetLanguage(2824);
			m_objHave = m_Trans.Find("#container_ios/#container_1/#tabtn_selectAccount/#obj_have").GetComponent<TabButtonView>() ;
			m_Trans.Find("#container_ios/#container_1/#tabtn_selectAccount/#obj_other/txt").GetComponent<Text>().text = Util.GetLanguage(2825);
			m_objOther = m_Trans.Find("#container_ios/#container_1/#tabtn_selectAccount/#obj_other").GetComponent<TabButtonView>() ;
			m_tabtnSelectAccount = m_Trans.Find("#container_ios/#container_1/#tabtn_selectAccount").GetComponent<TabButton>() ;
			// #img_numberBG and #img_numberBGSelect are fetched side by side, as are #img_youke
			// and #img_garvobex. Nothing here enables or disables them, so which one shows depends
			// on the prefab and on other code.
			m_imgNumberBG = m_Trans.Find("#container_ios/#container_1/#container_accountItem/#img_numberBG").GetComponent<Image>() ;
			m_imgNumberBGSelect = m_Trans.Find("#container_ios/#container_1/#container_accountItem/#img_numberBGSelect").GetComponent<Image>() ;
			m_Trans.Find("#container_ios/#container_1/#container_accountItem/txt").GetComponent<Text>().text = Util.GetLanguage(2826);
			m_txt1 = m_Trans.Find("#container_ios/#container_1/#container_accountItem/#txt_1").GetComponent<Text>() ;
			// The literal "0000000" is written here and into #txt_5 under #container_reinput.
			// Neither write goes through Util.GetLanguage.
			m_txt1.text = "0000000";
			m_imgYouke = m_Trans.Find("#container_ios/#container_1/#container_accountItem/#img_youke").GetComponent<Image>() ;
			m_imgGarvobex = m_Trans.Find("#container_ios/#container_1/#container_accountItem/#img_garvobex").GetComponent<Image>() ;
			m_containerAccountItem = m_Trans.Find("#container_ios/#container_1/#container_accountItem").gameObject ;
			m_Trans.Find("#container_ios/#container_1/#container_other/txt").GetComponent<Text>().text = Util.GetLanguage(2826);
			m_Trans.Find("#container_ios/#container_1/#container_other/txt").GetComponent<Text>().text = Util.GetLanguage(2827);
			m_txt8 = m_Trans.Find("#container_ios/#container_1/#container_other/#txt_8").GetComponent<Text>() ;
			m_txt8.text = Util.GetLanguage(2828);
			m_Trans.Find("#container_ios/#container_1/#container_other/#input_iosAcc/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2783);
			m_inputIosAcc = m_Trans.Find("#container_ios/#container_1/#container_other/#input_iosAcc").GetComponent<InputField>() ;
			m_Trans.Find("#container_ios/#container_1/#container_other/#input_iospwd/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2785);
			// The show-password button is a child of the password InputField itself, matching
			// #btn_showpassword in the main login form, so its path runs through #input_iospwd.
			m_btnIosshowpassword = m_Trans.Find("#container_ios/#container_1/#container_other/#input_iospwd/#btn_iosshowpassword").GetComponent<Button>() ;
			m_inputIospwd = m_Trans.Find("#container_ios/#container_1/#container_other/#input_iospwd").GetComponent<InputField>() ;
			m_txt7 = m_Trans.Find("#container_ios/#container_1/#container_other/#txt_7").GetComponent<Text>() ;
			m_txt7.text = Util.GetLanguage(2810);
			m_containerOther = m_Trans.Find("#container_ios/#container_1/#container_other").gameObject ;
			m_Trans.Find("#container_ios/#container_1/#container_reinput/txt").GetComponent<Text>().text = Util.GetLanguage(2826);
			m_Trans.Find("#container_ios/#container_1/#container_reinput/txt").GetComponent<Text>().text = Util.GetLanguage(2827);
			m_txt5 = m_Trans.Find("#container_ios/#container_1/#container_reinput/#txt_5").GetComponent<Text>() ;
			m_txt5.text = "0000000";
			m_Trans.Find("#container_ios/#container_1/#container_reinput/#input_iosHavepwd/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2785);
			m_inputIosHavepwd = m_Trans.Find("#container_ios/#container_1/#container_reinput/#input_iosHavepwd").GetComponent<InputField>() ;
			m_containerReinput = m_Trans.Find("#container_ios/#container_1/#container_reinput").gameObject ;
			// The account list under #container_1 follows the same grid-inside-scroll pairing as
			// the other lists. Only the two components are fetched; no rows are created here.
			m_gridAcc = m_Trans.Find("#container_ios/#container_1/#scroll_acc/#grid_acc").GetComponent<LayoutGroup>() ;
			m_scrollAcc = m_Trans.Find("#container_ios/#container_1/#scroll_acc").GetComponent<ScrollRect>() ;
			m_container1 = m_Trans.Find("#container_ios/#container_1").gameObject ;
			m_Trans.Find("#container_ios/#container_2/#input_bdpwd/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2816);
			m_inputBdpwd = m_Trans.Find("#container_ios/#container_2/#input_bdpwd").GetComponent<InputField>() ;
			m_Trans.Find("#container_ios/#container_2/#input_bdconformpwd/Placeholder").GetComponent<Text>().text = Util.GetLanguage(2818);
			m_inputBdconformpwd = m_Trans.Find("#container_ios/#container_2/#input_bdconformpwd").GetComponent<InputField>() ;
			// m_txtBdaccount is stored but gets no text here. It shows the prefab's text until
			// other code fills it.
			m_txtBdaccount = m_Trans.Find("#container_ios/#container_2/#txt_bdaccount").GetComponent<Text>() ;
			m_Trans.Find("#container_ios/#container_2/txt").GetComponent<Text>().text = Util.GetLanguage(2829);
			m_Trans.Find("#container_ios/#container_2/txt").GetComponent<Text>().text = Util.GetLanguage(2830);
			m_Trans.Find("#container_ios/#container_2/txt").GetComponent<Text>().text = Util.GetLanguage(2831);
			m_Trans.Find("#container_ios/#container_2/txt").GetComponent<Text>().text = Util.GetLanguage(2832);
			m_Trans.Find("#container_ios/#container_2/txt").GetComponent<Text>().text = Util.GetLanguage(2820);
			m_Trans.Find("#container_ios/#container_2/txt").GetComponent<Text>().text = Util.GetLanguage(2821);
			m_txtBd = m_Trans.Find("#container_ios/#container_2/#txt_bd").GetComponent<Text>() ;
			m_txtBd.text = Util.GetLanguage(2833);
			m_container2 = m_Trans.Find("#container_ios/#container_2").gameObject ;
			// The root container is fetched last. The order does not matter, because every child
			// was found by full path from m_Trans, not from this object.
			m_containerIos = m_Trans.Find("#container_ios").gameObject ;
		}


				
		/// <summary>
		/// The body is empty, so the view does no per-frame work.
		/// </summary>
		void Update ()
		{
					
		}

		/// <summary>
		/// When Unity destroys the component, every field filled in Awake except m_Trans is set
		/// back to null. This drops only this script's references; the child objects are destroyed
		/// with the GameObject by Unity. The fields appear in the same order as in Awake, so a new
		/// field belongs in both lists.
		/// </summary>
		void OnDestroy ()
		{
			m_imgBg = null ;
			m_btnActivity = null ;
			m_txtUpdateinfo = null ;
			m_btnConfirm_update = null ;
			m_btnCancel_update = null ;
			m_containerUpdate = null ;
			m_txtWarning1 = null ;
			m_txtWarning2 = null ;
			m_containerHealthinfo = null ;
			m_containerLogo = null ;
			m_inputAccount = null ;
			m_btnForgetpassword = null ;
			m_btnShowpassword = null ;
			m_inputPassword = null ;
			m_btnMoreaccount = null ;
			m_btnLogin = null ;
			m_btnHelp = null ;
			m_btnQQ = null ;
			m_btnWechat = null ;
			m_btnRegister = null ;
			m_gridMoreaccount = null ;
			m_scrollMoreaccount = null ;
			m_txtAccount = null ;
			m_btnDelete = null ;
			m_containerMoreaccount1 = null ;
			m_containerMoreaccount = null ;
			m_containerLogin = null ;
			m_inputName = null ;
			m_btnConfirm_creatnew = null ;
			m_btnRandom = null ;
			m_containerCreatnew = null ;
			m_txtWelcomeback = null ;
			m_containerWelcome = null ;
			m_btnLogin1 = null ;
			m_objCate0 = null ;
			m_objCate1 = null ;
			m_objCate2 = null ;
			m_objCate3 = null ;
			m_objCate4 = null ;
			m_tabtnCate = null ;
			m_gridServer2 = null ;
			m_scrollServerlist = null ;
			m_txtServerstat1 = null ;
			m_txtServerstat = null ;
			m_txtServerstat2 = null ;
			m_btnServer = null ;
			m_txtServerstat4 = null ;
			m_txtServerstat5 = null ;
			m_txtServerstat6 = null ;
			m_containerServerlist = null ;
			m_txtInput_choose = null ;
			m_inputServerchoose = null ;
			m_btnConfirm = null ;
			m_containerServerchoose = null ;
			m_containerBacktologin = null ;
			m_btnChangeLogin = null ;
			m_containerChangeLogin = null ;
			m_txtServerstat_choosed = null ;
			m_txtServerstat1_choosed = null ;
			m_btnChangesever = null ;
			m_containerServerinfo = null ;
			m_btnConfirm_server = null ;
			m_btnChangeServer = null ;
			m_containerServer = null ;
			m_txtContent = null ;
			m_loadingView = null ;
			m_gridServer = null ;
			m_scrollGatelist = null ;
			m_imgSmallBG = null ;
			m_btnGo1 = null ;
			m_txtYouke = null ;
			m_btnYouke = null ;
			m_txt18 = null ;
			m_btnBd = null ;
			m_btnBack = null ;
			m_txtOk2 = null ;
			m_inputIosFindPwd = null ;
			m_inputIosVerificationCode = null ;
			m_txt20 = null ;
			m_containerChangePwd = null ;
			m_inputIosNewPwd = null ;
			m_container4 = null ;
			m_container6 = null ;
			m_inputRegisteriosAcc = null ;
			m_inputRegisteriospwd = null ;
			m_inputRegisteriosconformpwd = null ;
			m_inputRegisteriosVerification = null ;
			m_txt17 = null ;
			m_txt12 = null ;
			m_container5 = null ;
			m_txt2 = null ;
			m_objHave = null ;
			m_objOther = null ;
			m_tabtnSelectAccount = null ;
			m_imgNumberBG = null ;
			m_imgNumberBGSelect = null ;
			m_txt1 = null ;
			m_imgYouke = null ;
			m_imgGarvobex = null ;
			m_containerAccountItem = null ;
			m_txt8 = null ;
			m_inputIosAcc = null ;
			m_btnIosshowpassword = null ;
			m_inputIospwd = null ;
			m_txt7 = null ;
			m_containerOther = null ;
			m_txt5 = null ;
			m_inputIosHavepwd = null ;
			m_containerReinput = null ;
			m_gridAcc = null ;
			m_scrollAcc = null ;
			m_container1 = null ;
			m_inputBdpwd = null ;
			m_inputBdconformpwd = null ;
			m_txtBdaccount = null ;
			m_txtBd = null ;
			m_container2 = null ;
			// Last entry, matching the final field assigned in Awake. Any field added after it in
			// Awake should be cleared after this line.
			m_containerIos = null ;
		}
	}
}
