/*
 * Returns true only when the named attribute on the XML element is present and not empty.
 */
using System;
using System.Security;
using System.Security.Permissions;
using System.Security.Cryptography;

namespace Utils
{
    public class AttributeUtil
    {
        /// <summary>
        /// 开辟一个类变量的属性检查
        /// </summary>
        /// <param name="element">xml属性信息</param>
        /// <param name="name">变量属性</param>
        public static bool AttributeVerification(SecurityElement element, string name)
        {
            string att_;
            // SecurityElement.Attribute returns null when the attribute does not exist.
            att_ = element.Attribute(name);
            bool rt = true;
            if (att_ == null || att_ == string.Empty)
                rt = false;
            return rt;
        }
        
    }
}
