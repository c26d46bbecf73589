/*
 * Loads prize definitions from Data/Prize.xml into a static dictionary keyed by prize ID and
 * serves lookups by ID. InitPrizeXml creates the dictionary and runs Parse. Parse builds each
 * Prize with its In requirements, Out rewards and DataOut rewards, and ParseChild fills both
 * reward lists. A missing attribute reads as "0" through CheckXmlHasAttr, so numeric fields
 * default to 0, while a present value that is not a valid number throws during parsing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Security;
using Utils;

namespace Data.Prize{
	public class PrizeXmlData
	{
		private static Dictionary<uint, PrizeXmlItem> _prizeItemDic;
		
		/// <summary>
		/// 初始化xml
		/// </summary>
		public static void InitPrizeXml()
		{ 
			_prizeItemDic = new Dictionary<uint, PrizeXmlItem>();
			string xmlstr = Util.ResourceMgr.LoadTextFileByPath("Data/Prize.xml");
			Parse(xmlstr);
		}

		/// <summary>
		/// The fallback "0" applies only when the attribute is absent; a present but empty
		/// attribute returns "", which uint.Parse rejects.
		/// </summary>
		private static string CheckXmlHasAttr(SecurityElement section,string attrNick)
		{
			if(section.Attributes[attrNick]!=null)
			{
				return section.Attribute(attrNick);
			}
			return "0";
		}

		private static void Parse(string xmlstr)
		{
			SecurityElement xml = Util.GetXmlByMonoXML(xmlstr, true);
			int count = xml.Children.Count;
			for(var i = 0; i<count; i++)
			{
				SecurityElement child = (SecurityElement)xml.Children[i];
				if(child.Tag=="Prize")
				{
					// ID is required: without it Attribute returns null and uint.Parse throws.
					var itemId = uint.Parse(child.Attribute("ID"));
					// A repeated ID is ignored, so the first Prize with that ID wins.
					if(!_prizeItemDic.ContainsKey(itemId))
					{
						PrizeXmlItem prizeItem = new PrizeXmlItem();
						prizeItem.id = itemId;
						prizeItem.des = CheckXmlHasAttr(child,"Des");
						prizeItem.priceType = uint.Parse(CheckXmlHasAttr(child,"PriceType"));
						prizeItem.price = uint.Parse(CheckXmlHasAttr(child,"Price"));
						prizeItem.rewardNotiId = uint.Parse(CheckXmlHasAttr(child,"RewardNotiId"));
						prizeItem.prizeMode = uint.Parse(CheckXmlHasAttr(child,"PrizeMode"));
						prizeItem.randMode = uint.Parse(CheckXmlHasAttr(child,"RandMode"));
						List<PrizeXmlPrizeIn> prizeIn = new List<PrizeXmlPrizeIn>();
						List<PrizeXmlPrizeItem> prizeOut = new List<PrizeXmlPrizeItem>();
						List<PrizeXmlPrizeItem> prizeDataOut = new List<PrizeXmlPrizeItem>();

						// A Prize with no child elements makes childlist null and yields empty lists.
						ArrayList childlist = child.Children;
						int listCount = childlist != null ? childlist.Count : 0;
						for(var j =0; j < listCount;j++)
						{
							//获取in和out的child
							SecurityElement innerChild = (SecurityElement)childlist[j];
							if(innerChild.Tag=="In")
							{
								ArrayList inChildList= innerChild.Children;
								int innerChildCount = 0;
								if(inChildList!=null)
								{
									innerChildCount= inChildList.Count;
								}

								if(innerChildCount>0){
									for(var k =0; k < innerChildCount;k++)
									{
										SecurityElement child1 = (SecurityElement)inChildList[k];
										PrizeXmlPrizeIn prizeIn1 = new PrizeXmlPrizeIn();
										// Tags other than BitEQ and Item/item keep type 0, the
										// same value as BitEQ.
										if(child1.Tag=="BitEQ")
										{
											prizeIn1.type = 0;
										}
										if(child1.Tag=="Item" || child1.Tag=="item")
										{
											prizeIn1.type = 1;
										}
										prizeIn1.id = uint.Parse(CheckXmlHasAttr(child1,"ID"));
										prizeIn1.pvalue = uint.Parse(CheckXmlHasAttr(child1,"Value"));
										prizeIn1.name = CheckXmlHasAttr(child1,"Name");
										prizeIn.Add(prizeIn1);
									}
								}
							}
							if(innerChild.Tag=="Out")
							{
								ParseChild(prizeOut,innerChild);
							}
							if(innerChild.Tag=="DataOut")
							{
								ParseChild(prizeDataOut,innerChild);
							}
						}
						prizeItem.prizeItemList = prizeOut;
						prizeItem.prizeInList = prizeIn;
						prizeItem.prizeDataOutList = prizeDataOut;

						_prizeItemDic.Add(prizeItem.id,prizeItem);
					}
				}
			}
		}

		private static void ParseChild(List<PrizeXmlPrizeItem> list, SecurityElement xml)
		{
			ArrayList innerChildList = xml.Children;
			int innerChildCount = 0;
			if(innerChildList!=null)
			{
				innerChildCount = innerChildList.Count;
			}
			
			if(innerChildCount>0){
				for(var k =0; k < innerChildCount;k++)
				{
					SecurityElement child = (SecurityElement)innerChildList[k];
					PrizeXmlPrizeItem prizeOut = new PrizeXmlPrizeItem();
					// Type codes are Item/item 1, Attr 2, Pet 3, Egg 4, skin 5 and Suit 6; AddAttr
					// children are skipped entirely, and any other tag is kept with type 0.
					if(child.Tag=="Item" || child.Tag=="item")
					{
						prizeOut.type = 1;
					}else if(child.Tag=="Attr")
					{
						prizeOut.type = 2;
					}else if(child.Tag=="Pet"){
						prizeOut.type = 3;
					}else if(child.Tag=="Egg"){
						prizeOut.type = 4;
					}
					else if(child.Tag=="skin"){
						prizeOut.type = 5;
					}
					else if(child.Tag=="Suit")
					{
						prizeOut.type = 6;
					}
					else if(child.Tag=="AddAttr"){
						continue;
					}
					prizeOut.id = uint.Parse(CheckXmlHasAttr(child,"ID"));
					prizeOut.des = CheckXmlHasAttr(child,"Des");
					//为了适配老的奖励外部id，小精灵队伍奖励的count默认为0
					if(child.Attribute("Count") != null)
					{
						prizeOut.count = uint.Parse(CheckXmlHasAttr(child,"Count"));
					}else
					{
						prizeOut.count = 0;
					}
					//为了适配老的奖励外部id，小精灵道具乱色奖励的level默认为0
					if(child.Attribute("Level") != null)
					{
						prizeOut.level = uint.Parse(CheckXmlHasAttr(child,"Level"));
					}else
					{
						prizeOut.level = 0;
					}
					// Parsed with the invariant culture so values like "0.5" read the same in
					// every locale.
					prizeOut.awardRate = float.Parse(CheckXmlHasAttr(child,"AwardRate"), CultureInfo.InvariantCulture);
					// Like AwardRate, Star reads as 0 when absent.
					prizeOut.star = uint.Parse(CheckXmlHasAttr(child,"Star"));
					
					list.Add(prizeOut);
				}
			}
		}

		/// <summary>
		/// Returns null for an unknown id; InitPrizeXml must have run first.
		/// </summary>
		public static PrizeXmlItem GetPrizeItem(uint id)
		{
			PrizeXmlItem prizeItem;
			_prizeItemDic.TryGetValue(id,out prizeItem );
			
			return prizeItem;
		}
	}
	
	
	/// <summary>
	/// 奖励道具表数据item
	/// </summary>
	public class PrizeXmlItem{
		public uint id;//道具id
		public string des;//描述
		public uint priceType;//付款类型
		public uint price;//购买价格
		public uint prizeMode;//奖励方式
		public uint randMode;//内部奖励方式
		public uint rewardNotiId;//奖励通知表id
		public List<PrizeXmlPrizeIn> prizeInList;//内部道具列表
		public List<PrizeXmlPrizeItem> prizeItemList;//外部道具列表
		public List<PrizeXmlPrizeItem> prizeDataOutList;

	}
	public class PrizeXmlPrizeIn{
		public uint id;//道具类型
		public uint type;
		public uint pvalue;
		public string name;//道具名称
	}
	public class PrizeXmlPrizeItem{
		public uint id;//道具类型
		public uint type;
		public string des;
		public uint count;//道具数量
		public uint duration;//持续时间
		public uint level;//道具等级
		public float awardRate;//道具概率
		public uint star;//道具星级
	}
}
