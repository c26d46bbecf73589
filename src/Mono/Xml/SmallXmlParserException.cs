/*
 * Exception for parse errors that appends the line and column to the message and keeps both as
 * read-only properties.
 */
using System;
using System.Xml;
namespace Mono.Xml
{
	internal class SmallXmlParserException : SystemException
	{
		int line;
		int column;
		
		public SmallXmlParserException(string msg, int line,int column)
			: base(String.Format("{0}. At ({1},{2})",msg,line,column))
		{
			this.line = line;
			this.column = column;
		}
		
		public int Line {get {return line;}}
		public int Column {get {return column;}}
	}
}
