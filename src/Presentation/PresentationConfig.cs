/*
 * Parses a "Views" configuration section into a dictionary of ViewConfig objects, keyed by view
 * name, each with its timeout and per-culture labels. If the section is named anything else, Views
 * stays null. The class also offers a static check of whether the current Windows identity is in
 * the built-in Administrators role.
 */
using System;
using System.Collections.Specialized;
using System.Xml;
using System.Security.Principal;

namespace Quariza.UAMS.Presentation
{
    public class PresentationConfig
    {

        private HybridDictionary m_Views;
        
        public PresentationConfig(XmlNode section)
        {
            if (String.Compare(section.Name, "Views", true) == 0)
            {

                m_Views = new HybridDictionary();
                string viewName;
                string labelName;
                string labelCulture;
                string labelText;
                int timeOut = 0;
            
                foreach (XmlNode view in section.SelectNodes("View"))
                {
                    // A View without a name attribute throws NullReferenceException here.
                    viewName = view.Attributes["name"].Value;
                    if (view.Attributes["timeOut"] != null)
                    {
                         // Int32.Parse throws FormatException on a non-numeric value. When the
                         // attribute is absent, the timeout resets to 0, so one view's value never
                         // carries over to the next.
                         timeOut = Int32.Parse(view.Attributes["timeOut"].Value);
                    }
                     else 
                    {
                        timeOut = 0;
                    }
                    // For duplicate view names, the first entry and its timeout are kept. Labels
                    // from later duplicates are still added to that first view.
                    if (!(m_Views.Contains(viewName)))
                    {
                        m_Views.Add( viewName, new ViewConfig(viewName,timeOut));
                    }
                    // Look for labels within the views
                    foreach (XmlNode label in view.SelectNodes("Labels/Label"))
                    {
                        labelName = label.Attributes["name"].Value;

                        foreach (XmlNode values in label.SelectNodes("Value"))
                        {
                            labelText = values.Attributes["text"].Value;
                            // A repeated culture under the same label name makes AddLabel throw
                            // ArgumentException.
                            labelCulture = values.Attributes["culture"].Value;
                            ((ViewConfig)m_Views[viewName]).AddLabel(labelName, labelCulture, labelText);
                        }
                    }

                }
            }
        }

        public HybridDictionary Views
        {
            get
            {
                return m_Views;
            }
        }

        public static bool Validate(XmlNode section)
        {
            // Every section is accepted, so Validate rejects nothing.
            return true;
        }
        
        public static bool isUserAdministrator()
        {
            WindowsIdentity user    = WindowsIdentity.GetCurrent();
            WindowsPrincipal principal = new WindowsPrincipal(user);

            // The check uses the identity the process is running under at call time.
            return (principal.IsInRole(WindowsBuiltInRole.Administrator));
        }

    }
}
