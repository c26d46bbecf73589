/*
 * Holds one description entry: its id, its title text and its notice strings.
 */
using System.Collections.Generic;

namespace Data.Description
{
    public class DescriptionXmlItem
    {
        public uint id;
        public string des;
        public List<string> desArr = new List<string>();
    }
}
