// Stand-in for the SyntaxBox document and its syntax definition loader (Alsing.SourceCode), which
// NuGet does not serve here. Written from SQLWriteControl's calls only; it loads a definition's
// name and keywords and highlights nothing.
namespace Alsing.SourceCode
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.Xml.Linq;

    /// <summary>
    /// The text of an editor, with the parser that holds its syntax definition.
    /// </summary>
    public class SyntaxDocument
    {
        private readonly Control m_Owner;

        /// <summary>
        /// Initializes a new instance of the <see cref="SyntaxDocument"/> class.
        /// </summary>
        /// <param name="owner">The control that shows the text.</param>
        public SyntaxDocument(Control owner)
        {
            this.m_Owner = owner;
        }

        /// <summary>
        /// Gets or sets the text shown and typed in the editor.
        /// </summary>
        public string Text
        {
            get
            {
                return this.m_Owner.Text;
            }
            set
            {
                this.m_Owner.Text = value;
            }
        }

        /// <summary>
        /// Gets the parser of the document.
        /// </summary>
        public Parser Parser { get; } = new Parser();
    }

    /// <summary>
    /// Holds the syntax definition that the document is read by.
    /// </summary>
    public class Parser
    {
        /// <summary>
        /// Gets or sets the syntax definition.
        /// </summary>
        public SyntaxDefinition SyntaxDefinition { get; set; }
    }

    /// <summary>
    /// A language's name and keywords.
    /// </summary>
    public class SyntaxDefinition
    {
        /// <summary>
        /// Gets or sets the language's name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets the language's keywords.
        /// </summary>
        public List<string> Keywords { get; } = new List<string>();
    }

    /// <summary>
    /// Reads a syntax definition from XML: a root element with a Name attribute and Keywords
    /// elements that list the keywords separated by white space.
    /// </summary>
    public class SyntaxDefinitionLoader
    {
        /// <summary>
        /// Parses the definition XML.
        /// </summary>
        /// <param name="xml">The definition XML.</param>
        /// <returns>The syntax definition.</returns>
        /// <exception cref="System.Xml.XmlException">The XML is malformed.</exception>
        public SyntaxDefinition LoadXML(string xml)
        {
            XElement root = XDocument.Parse(xml).Root;
            var definition = new SyntaxDefinition { Name = (string)root.Attribute("Name") };
            definition.Keywords.AddRange(
                root.Elements("Keywords").SelectMany(
                    keywords => keywords.Value.Split((char[])null, System.StringSplitOptions.RemoveEmptyEntries)));
            return definition;
        }
    }
}
