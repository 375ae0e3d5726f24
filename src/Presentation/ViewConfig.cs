using System;
using System.Collections.Specialized;

namespace Quariza.UAMS.Presentation
{
	/// <summary>
	/// Holds one view's name, timeout and labels. Labels are stored as label name mapped to a
	/// ListDictionary of culture to text.
	/// </summary>
	public class ViewConfig
	{
		
		private int m_TimeOut;
		private string m_Name;
		private HybridDictionary m_Labels ;
		public ViewConfig(string name, int timeOut )
		{
			m_Labels = new HybridDictionary();
			m_TimeOut = timeOut;
			m_Name = name;
		}

		public void AddLabel( string name,string culture, string text)
		{
			// The first value for a name creates its culture list, and later values append to it.
			// A culture repeated for one name throws ArgumentException.
			if (!(m_Labels.Contains(name)))
			{
				ListDictionary dict = new ListDictionary();
				dict.Add(culture,text);
				m_Labels.Add(name,dict);
			}
			else
			{
				((ListDictionary)m_Labels[name]).Add(culture,text);
			}          
		}
		public string GetLabel( string name, string culture)
		{
			if (m_Labels.Contains(name))
			{
				// There is no fallback to another culture. A missing name or culture returns null,
				// and culture keys must match exactly.
				if (((ListDictionary)m_Labels[name]).Contains(culture))
				{
					return((string)((ListDictionary)m_Labels[name])[culture]);
				}
				else
				{
					return null;
				}

			}
			else
			{
				return(null);
			}
		}
		public int TimeOut
		{
			get
			{
				return m_TimeOut;
			}
		}
		public string Name
		{
			get
			{
				return m_Name;
			}
		}

	}
}
