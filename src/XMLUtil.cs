using System.Linq;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;

namespace DocxImages
{
    /// <summary>
    /// Helper methods to run namespace aware XPath queries on docx XML parts.
    /// </summary>  
    internal class XMLUtil
    {
        /// <summary>
        /// Returns nodes which matches the passed xpath
        /// </summary>
        /// <param name="searchString">xpath</param>
        /// <returns>Xpath nodes list</returns>
        public static XPathNodeIterator GetNodesUsingNameSpace(string searchString, XmlDocument xmlDocument)
        {
            // Returns null rather than throwing for a missing document or an empty query; callers
            // test for null before use.
            if (xmlDocument == null || searchString.Length == 0)
                return null;
            XPathNodeIterator xPathNodeIterator = null;
            XPathNavigator xPathNavigator = xmlDocument.CreateNavigator();
            // Compiling first makes a syntactically bad expression throw here. The compiled result
            // is not reused by the Select below.
            xPathNavigator.Compile(searchString);

            // Prefixes in the query resolve through this manager, not through the prefixes
            // declared in the document. A query may use "w" even where the document chose another
            // prefix for the same namespace.
            XmlNamespaceManager xNameSpaceManager = CreateXmlNamespaceManager();

            // Without the namespace manager, prefixed names such as w:tag would not resolve and
            // Select would throw.
            xPathNodeIterator = xPathNavigator.Select(searchString, xNameSpaceManager);
            return xPathNodeIterator;
        }

        /// <summary>
        /// Create a namespace manager, which is used as an argument to call Evaluate
        /// method of XPathExpression object. Namespaces added here are XPath query filter keys for
        /// different document part of a docx file.
        /// </summary>
        /// <returns></returns>
        public static XmlNamespaceManager CreateXmlNamespaceManager()
        {
            // Builds a fresh manager on each call, so prefixes added by one caller never leak into
            // another query.
            XmlNamespaceManager xmlNamespaceManager = null;
            NameTable nameTable = new NameTable();
            xmlNamespaceManager = new XmlNamespaceManager(nameTable);
            // The prefix-to-namespace pairs below are the only prefixes an XPath query in this
            // program may use.
            xmlNamespaceManager.AddNamespace("w"
                                                                                    , DocxWordXmlConstants.WORDMLNAMESPACE);
            xmlNamespaceManager.AddNamespace("wp"
                                                                                    , DocxWordXmlConstants.WORDPROCESSINGDRAWING);
            xmlNamespaceManager.AddNamespace("a"
                                                                                    , DocxWordXmlConstants.DRAWINGMLNAMESPACE);
            xmlNamespaceManager.AddNamespace("pic"
                                                                                    , DocxWordXmlConstants.DRAWINGMLPICTURENAMESPACE);


            xmlNamespaceManager.AddNamespace("r"
                                                                                   , DocxWordXmlConstants.RELATIONSHIPNAMESPACE);

            xmlNamespaceManager.AddNamespace("v"
                                                                                   , DocxWordXmlConstants.URN_SCHEMAS_MS_COM_VML);
            // The "ds" prefix is bound to a literal URI rather than to a constant in
            // DocxWordXmlConstants.
            xmlNamespaceManager.AddNamespace("ds", "http://schemas.openxmlformats.org/officeDocument/2006/customXml");




            return xmlNamespaceManager;
        }




    }
}
