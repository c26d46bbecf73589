/*
 * Caches the panel's labels, images, containers and buttons and fills every static label with
 * localized text as soon as the component is added. The controller adds it only after the pet
 * prefabs have loaded and calls ShowPet right afterwards. Each path must match the prefab
 * hierarchy exactly, since Find results are used without a check and a missing child throws during
 * Awake. The suffixes 0 to 2 match the controller's container numbers, not the display slots.
 */
using UnityEngine;
using UI.Base;
using UnityEngine.UI;
using Utils;

namespace UI.ChangePetPanel
{
    public class ChangePetPanelView : PanelBase
    {				    
	/// <summary>
	/// Filled once in Awake and cleared in OnDestroy.
	/// </summary>
	public Transform m_Trans;				    
	public Text m_txtPetheight;				    
	public Text m_txtPetlocation;				    
	public Text m_txtPetdes;				    
	public Text m_txtPetweight;				    
	public GameObject m_containerPetinfo1;				    
	public Image m_imgPet2;				    
	public Image m_imgEle2;				    
	public Text m_txtName2;				    
	/// <summary>
	/// One group of references for each of #container_pet0 to 2; the controller reaches the same
	/// objects by path rather than through these fields.
	/// </summary>
	public GameObject m_containerPet2;				    
	public Image m_imgPet1;				    
	public Image m_imgEle1;				    
	public Text m_txtName1;				    
	public GameObject m_containerPet1;				    
	public Image m_imgPet0;				    
	public Image m_imgEle0;				    
	public Text m_txtName0;				    
	public GameObject m_containerPet0;				    
	public GameObject m_containerPet;				    
	public Image m_imgPetafter0;				    
	public Image m_imgPetbefore0;				    
	/// <summary>
	/// Evolution info groups; the controller activates only the one whose number matches the front
	/// container.
	/// </summary>
	public GameObject m_containerPetinfoEvo0;				    
	public Image m_imgPetafter1;				    
	public Image m_imgPetbefore1;				    
	public GameObject m_containerPetinfoEvo1;				    
	public Image m_imgPetafter2;				    
	public Image m_imgPetbefore2;				    
	public GameObject m_containerPetinfoEvo2;			    
	public Button m_btnSharepet;			    
	public Button m_btnConfirm;			
			
		void Awake()
		{		
			        
			m_Trans = transform;			        
			// The header labels for height, location, description and weight get localized text;
			// their value fields, Text4 to Text7, are written but not cached.
			m_txtPetheight= m_Trans.Find("#container_petinfo1/#txt_petheight").GetComponent<Text>();			        
			m_txtPetheight.text = Util.GetLanguage(2986);			        
			m_txtPetlocation= m_Trans.Find("#container_petinfo1/#txt_petlocation").GetComponent<Text>();			        
			m_txtPetlocation.text = Util.GetLanguage(2988);			        
			m_txtPetdes= m_Trans.Find("#container_petinfo1/#txt_petdes").GetComponent<Text>();			        
			m_txtPetdes.text = Util.GetLanguage(2989);			        
			m_txtPetweight= m_Trans.Find("#container_petinfo1/#txt_petweight").GetComponent<Text>();			        
			m_txtPetweight.text = Util.GetLanguage(2987);			        
			// Placeholders that stay visible until ShowPet writes the front pet's height, weight,
			// location and background into these same four texts.
			m_Trans.Find("#container_petinfo1/Text4").GetComponent<Text>().text = "000cm";			        
			m_Trans.Find("#container_petinfo1/Text5").GetComponent<Text>().text = "000kg";			        
			m_Trans.Find("#container_petinfo1/Text6").GetComponent<Text>().text = Util.GetLanguage(1067);			        
			m_Trans.Find("#container_petinfo1/Text7").GetComponent<Text>().text = Util.GetLanguage(3046);			        
			m_containerPetinfo1= m_Trans.Find("#container_petinfo1").gameObject;			        
			// Each container's image, element icon and name label. The names come from fixed
			// localized strings rather than the pet table.
			m_imgPet2= m_Trans.Find("#container_pet/#container_pet2/#img_pet2").GetComponent<Image>();			        
			m_imgEle2= m_Trans.Find("#container_pet/#container_pet2/#img_ele2").GetComponent<Image>();			        
			m_txtName2= m_Trans.Find("#container_pet/#container_pet2/#txt_name2").GetComponent<Text>();			        
			m_txtName2.text = Util.GetLanguage(3047);			        
			m_containerPet2= m_Trans.Find("#container_pet/#container_pet2").gameObject;			        
			m_imgPet1= m_Trans.Find("#container_pet/#container_pet1/#img_pet1").GetComponent<Image>();			        
			m_imgEle1= m_Trans.Find("#container_pet/#container_pet1/#img_ele1").GetComponent<Image>();			        
			m_txtName1= m_Trans.Find("#container_pet/#container_pet1/#txt_name1").GetComponent<Text>();			        
			m_txtName1.text = Util.GetLanguage(3048);			        
			m_containerPet1= m_Trans.Find("#container_pet/#container_pet1").gameObject;			        
			m_imgPet0= m_Trans.Find("#container_pet/#container_pet0/#img_pet0").GetComponent<Image>();			        
			m_imgEle0= m_Trans.Find("#container_pet/#container_pet0/#img_ele0").GetComponent<Image>();			        
			m_txtName0= m_Trans.Find("#container_pet/#container_pet0/#txt_name0").GetComponent<Text>();			        
			m_txtName0.text = Util.GetLanguage(3049);			        
			m_containerPet0= m_Trans.Find("#container_pet/#container_pet0").gameObject;			        
			m_containerPet= m_Trans.Find("#container_pet").gameObject;			        
			m_Trans.Find("Text").GetComponent<Text>().text = Util.GetLanguage(3050);			        
			// All three evolution groups share the same localized heading.
			m_Trans.Find("#container_petinfoEvo0/Text").GetComponent<Text>().text = Util.GetLanguage(2985);			        
			m_imgPetafter0= m_Trans.Find("#container_petinfoEvo0/#img_petafter0").GetComponent<Image>();			        
			m_imgPetbefore0= m_Trans.Find("#container_petinfoEvo0/#img_petbefore0").GetComponent<Image>();			        
			m_containerPetinfoEvo0= m_Trans.Find("#container_petinfoEvo0").gameObject;			        
			m_Trans.Find("#container_petinfoEvo1/Text").GetComponent<Text>().text = Util.GetLanguage(2985);			        
			m_imgPetafter1= m_Trans.Find("#container_petinfoEvo1/#img_petafter1").GetComponent<Image>();			        
			m_imgPetbefore1= m_Trans.Find("#container_petinfoEvo1/#img_petbefore1").GetComponent<Image>();			        
			m_containerPetinfoEvo1= m_Trans.Find("#container_petinfoEvo1").gameObject;			        
			m_Trans.Find("#container_petinfoEvo2/Text").GetComponent<Text>().text = Util.GetLanguage(2985);			        
			m_imgPetafter2= m_Trans.Find("#container_petinfoEvo2/#img_petafter2").GetComponent<Image>();			        
			m_imgPetbefore2= m_Trans.Find("#container_petinfoEvo2/#img_petbefore2").GetComponent<Image>();			        
			m_containerPetinfoEvo2= m_Trans.Find("#container_petinfoEvo2").gameObject;			        
			// Only the share and confirm buttons are cached; Button2, Button3 and TouchBg are
			// wired by the controller.
			m_btnSharepet= m_Trans.Find("#btn_sharepet").GetComponent<Button>();			        
			m_Trans.Find("#btn_confirm/Text").GetComponent<Text>().text = Util.GetLanguage(3051);			        
			m_btnConfirm= m_Trans.Find("#btn_confirm").GetComponent<Button>();		
			
		}

        /// <summary>
        /// Nothing runs per frame; the carousel animation is driven by the controller's timer.
        /// </summary>
        void Update()
        {

        }

        void OnDestroy()
        {
		    
		    // Drops the cached component references when the panel object is destroyed.
		    m_txtPetheight = null;		    
		    m_txtPetlocation = null;		    
		    m_txtPetdes = null;		    
		    m_txtPetweight = null;		    
		    m_containerPetinfo1 = null;		    
		    m_imgPet2 = null;		    
		    m_imgEle2 = null;		    
		    m_txtName2 = null;		    
		    m_containerPet2 = null;		    
		    m_imgPet1 = null;		    
		    m_imgEle1 = null;		    
		    m_txtName1 = null;		    
		    m_containerPet1 = null;		    
		    m_imgPet0 = null;		    
		    m_imgEle0 = null;		    
		    m_txtName0 = null;		    
		    m_containerPet0 = null;		    
		    m_containerPet = null;		    
		    m_imgPetafter0 = null;		    
		    m_imgPetbefore0 = null;		    
		    m_containerPetinfoEvo0 = null;		    
		    m_imgPetafter1 = null;		    
		    m_imgPetbefore1 = null;		    
		    m_containerPetinfoEvo1 = null;		    
		    m_imgPetafter2 = null;		    
		    m_imgPetbefore2 = null;		    
		    m_containerPetinfoEvo2 = null;		    
		    m_btnSharepet = null;		    
		    m_btnConfirm = null;		
		}
    }
}
