// Stand-in for the maker's LanguageLib library, which can't be had: it reads the program's
// language file and returns the text stored for a form and a tag.
using System.Xml;

namespace LanguageLib
{
    public class LanguageLib
    {
        private XmlDocument document = new XmlDocument();

        /// <summary>
        /// The file holds one form element per form and one tag element per text:
        /// &lt;language&gt;&lt;form name="..."&gt;&lt;tag name="..."&gt;text&lt;/tag&gt;&lt;/form&gt;&lt;/language&gt;
        /// </summary>
        public LanguageLib(string fileName)
        {
            document.Load(fileName);
        }

        /// <summary>
        /// A pair that the file does not hold gives the tag's own name back.
        /// </summary>
        public string getFormTag(string form, string tag)
        {
            foreach (XmlElement formElement in document.DocumentElement.SelectNodes("form"))
            {
                if (formElement.GetAttribute("name") != form)
                {
                    continue;
                }
                foreach (XmlElement tagElement in formElement.SelectNodes("tag"))
                {
                    if (tagElement.GetAttribute("name") == tag)
                    {
                        return tagElement.InnerText;
                    }
                }
            }
            return tag;
        }
    }
}
