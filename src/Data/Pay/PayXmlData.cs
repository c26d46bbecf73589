/*
 * Loads pay products from Data/pay.xml into a static dictionary keyed by product ID and answers
 * lookups by ID. InitPrizeXml must run first: it creates the dictionary and calls Parse, which
 * fills it, and GetPayItem then reads it.
 */
using System;
using System.Collections.Generic;
using System.Security;
using Utils;

namespace Data.Pay{
	public class PayXmlData
	{
		private static Dictionary<uint,PayXmlItem> _payItemDic;

		public static Dictionary<uint,PayXmlItem> PayItemDic{get {return _payItemDic;}}
		/// <summary>
		/// 初始化xml
		/// </summary>
		public static void InitPrizeXml()
		{ 
			// Running this again discards earlier entries, because a new dictionary replaces the
			// old one.
			_payItemDic = new Dictionary<uint, PayXmlItem>();
			string xmlstr = Util.ResourceMgr.LoadTextFileByPath("Data/pay.xml");
			Parse(xmlstr);
		}
		
		public static void Parse(string xmlstr)
		{
			SecurityElement xml = Util.GetXmlByMonoXML(xmlstr, true);
			// Expects a root element with children; only "Product" elements are read, and other
			// tags are skipped.
			int count = xml.Children.Count;
			for(var i = 0; i<count; i++)
			{
				SecurityElement child = (SecurityElement)xml.Children[i];
				if(child.Tag=="Product")
				{
					var itemId = Utils.StringUtil.StringToUint(child.Attribute("ID"), string.Empty);

					PayXmlItem payItem = new PayXmlItem();
					payItem.tableId = itemId;
					payItem.name = child.Attribute("Name");
					payItem.payType = child.Attribute("Type");
					payItem.payTitle = child.Attribute("BtnTitle");
					payItem.price = Utils.StringUtil.StringToUint(child.Attribute("Cost"), string.Empty);

					// The restriction fields stay 0 unless their attribute exists and is
					// non-empty.
					if(child.Attributes["Restriction"] != null && child.Attribute("Restriction") != string.Empty)
					{
						payItem.restriction = Utils.StringUtil.StringToUint(child.Attribute("Restriction"), string.Empty);
					}

					if(child.Attributes["RestrictionType"] != null && child.Attribute("RestrictionType") != string.Empty)
					{
						payItem.restrictionType = Utils.StringUtil.StringToUint(child.Attribute("RestrictionType"), string.Empty);
					}

					if(child.Attributes["RestrictionKey"] != null && child.Attribute("RestrictionKey") != string.Empty)
					{
						payItem.restrictionKey = Utils.StringUtil.StringToUint(child.Attribute("RestrictionKey"), string.Empty);
					}
					
					// Dictionary.Add throws ArgumentException on a repeated ID, whereas the prize
					// loader keeps the first entry.
					_payItemDic.Add(payItem.tableId,payItem);
				}
			}
		}
		
		public static PayXmlItem GetPayItem(uint id)
		{
			PayXmlItem payItem;
			// Returns null for an unknown id, since TryGetValue leaves the out value at its
			// default.
			_payItemDic.TryGetValue(id,out payItem);
			
			return payItem;
		}
	}
	
	/// <summary>
	/// pay中Product表数据item
	/// </summary>
	public class PayXmlItem{
		public uint tableId;//道具id
		public string name;//描述
		public string payType;
		public string payTitle;
		public uint price;
		public uint restriction;
		public uint restrictionType;
		public uint restrictionKey;
	}
}
