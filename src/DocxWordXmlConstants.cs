using System;
using System.Collections.Generic;

namespace DocxImages
{
    /// <summary>
    /// List of Word Xml constants. Values for these constants resemble with Word XML tags header and
    /// nodes
    /// </summary>
    public class DocxWordXmlConstants
    {
        #region Microsoft Open XML Formats namespace constants.
        /// <summary>
        /// Word ML main namespace.
        /// </summary>
        public const string WORDMLNAMESPACE = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        /// <summary>
        /// Open XML schema path
        /// </summary>
        public const string OPENXMLPATH = "http://schemas.openxmlformats.org/officeDocument/";

        /// <summary>
        /// Namespace is a collection used by all drawings of Word ML (docx).
        /// </summary>
        public const string DRAWINGMLNAMESPACE = "http://schemas.openxmlformats.org/drawingml/2006/main";

        /// <summary>
        /// For drawing embedded within a wordprocessing part yet again a new namespace is used.
        /// </summary>
        public const string WORDPROCESSINGDRAWING = "http://schemas.openxmlformats.org/drawingml/2006/wordprocessingDrawing";

        /// <summary>
        /// Within the wordprocessingDrawing element, a drawingml picture us used. This picture is encompassed
        /// by a different namespace.
        /// </summary>
        public const string DRAWINGMLPICTURENAMESPACE = "http://schemas.openxmlformats.org/drawingml/2006/picture";

        /// <summary>
        /// To reference objects (embedded images, graphs, sheets) we must refere to a relationship namespaces
        /// </summary>
        public const string RELATIONSHIPNAMESPACE = "http://schemas.openxmlformats.org/officeDocument/2006/relationships";

        /// <summary>
        /// Docx document relationship which is equated to a word document 
        /// </summary>
        public const string DOCUMENT_RELATIONSHIP = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument";

        /// <summary>
        /// Image part relationship type when embedded in a docx
        /// </summary>
        public const string IMAGE_RELATIONSHIP = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/image";

        /// <summary>
        /// Vector Markup language for vector images
        /// </summary>
        public const string URN_SCHEMAS_MS_COM_VML = "urn:schemas-microsoft-com:vml";

        /// <summary>
        /// Embedded image MIME type 
        /// </summary>
        public const string IMAGE_CONTENT_TYPE = "image/png";

        /// <summary>
        /// Embedded image path (Word media file)
        /// </summary>
        public const string IMAGE_URI_STRING = "/word/media/";
        #endregion

        #region Microsoft Open XML Formats constants of prefixes to define namespaces to be used in xpath query filter expression
        /// <summary>
        /// Word ML prefix, which is defines all word content such as word (run), 
        /// paragraph, table, etc.
        /// </summary>
        public const string DOCX_WORDML_PREFIX = "w";
        /// <summary>
        /// Drawing markuplanguage prefix, which is used by drawings (DrawingML) w..
        /// rdprocessing ML document.
        /// </summary>
        public const string DOCX_DRAWINGML_PREFIX = "a";
        /// <summary>
        /// Word Processing Drawing prefix for drawing embedded within a wordprocessing part
        /// </summary>
        public const string DOCX_WORDPROCESSINGDRAWING_PREFIX = "wp";
        /// <summary>
        /// DrawingML picture prefix
        /// </summary>
        public const string DOCX_DRAWINGMLPICTURE_PREFIX = "pic";
        /// <summary>
        /// URN for vector images 
        /// </summary>
        public const string DOCX_URN_SCHEMAS_MS_COM_VML = "v";
        #endregion

        #region Microsoft Open XML Formats constants of nodes and their respective attributes
        /// <summary>
        /// Bold attribute, "b".
        /// </summary>
        public const string DOCX_WORDML_BOLD = "b";

        /// <summary>
        /// The value "on" for the b attribute.
        /// </summary>
        public const string DOCX_WORDML_ON = "on";

        /// <summary>
        /// Word ML XML attribute.
        /// </summary>
        public const string DOCX_WORDML_XML = "xml";

        /// <summary>
        /// Word ML space attribute.
        /// </summary>
        public const string DOCX_WORDML_SPACE = "space";

        /// <summary>
        /// Word ML preserve attribute.
        /// </summary>
        public const string DOCX_WORDML_PRESERVE = "preserve";

        /// <summary>
        /// Word ML type attribute.
        /// </summary>
        public const string DOCX_WORDML_TYPE = "type";

        /// <summary>
        /// Word ML shade
        /// </summary>
        public const string DOCX_WORDML_SHADE = "shd";

        /// <summary>
        /// Word ML alignment attribute.
        /// </summary>
        public const string DOCX_WORDML_ALIGNMENT = "jc";

        /// <summary>
        /// Word color artribute
        /// </summary>
        public const string DOCX_WORDML_COLOR = "color";

        /// <summary>
        /// Word ML fill attribute.
        /// </summary>
        public const string DOCX_WORDML_FILL = "fill";

        /// <summary>
        /// Background attribute, w..
        /// </summary>
        public const string DOCX_WORDML_BACKGROUND_COLOR = "bgcolor";

        /// <summary>
        /// Size attribute, "sz"
        /// </summary>
        public const string DOCX_WORDML_SIZE = "sz";

        /// <summary>
        /// Auxiliary space attribute xobilling any spaces preceeding or succeeding are referenced to non-breaking (w..
        /// </summary>
        public const string DOCX_WORDML_AUXILIARY = "wx";

        /// <summary>
        /// Top border att..
        /// </summary>
        public const string DOCX_WORDML_TOP = "top";

        /// <summary>
        /// Left border att..
        /// </summary>
        public const string DOCX_WORDML_LEFT = "left";

        /// <summary>
        /// Bottom border att..
        /// </summary>
        public const string DOCX_WORDML_BOTTOM = "bottom";

        /// <summary>
        ///Right border att..
        /// </summary>
        public const string DOCX_WORDML_RIGHT = "right";

        /// <summary>
        /// Single val att..
        /// </summary>
        public const string DOCX_WORDML_SINGLE = "single";

        /// <summary>
        /// Word ML auto attribute.
        /// </summary>
        public const string DOCX_WORDML_AUTO = "auto";

        /// <summary>
        /// Word ML cantSplit
        /// </summary>
        public const string DOCX_WORDML_CANTSPLIT = "cantSplit";

        /// <summary>
        /// Word ML vertical alignment
        /// </summary>
        public const string DOCX_WORDML_VALIGN = "vAlign";

        /// <summary>
        /// Word ML vertical alignment
        /// </summary>
        public const string DOCX_WORDML_VERTICAL_ALIGN = "vertAlign";

        /// <summary>
        /// Word ML vertical align superscript
        /// </summary>
        public const string DOCX_WORDML_SUPERSCRIPT = "superscript";

        /// <summary>
        /// Word ML DRAWING & PICTURE namespaces attributes.
        /// </summary>
        public const string DOCX_DRAWINGML_BLIP = "blip";

        /// <summary>
        /// Combining a prefix DOCX_DRAWINGML_PREFIX with a DOCX_DRAWINGML_BLIP for representing a unique
        /// drawing element.
        /// </summary>
        public const string DOCX_DRAWINGML_PREFIX_BLIP = "a:" + DOCX_DRAWINGML_BLIP;

        /// <summary>
        /// Prefix of the relationships namespace as used on attributes such as r:embed.
        /// </summary>
        public const string DOCX_WORDML_RELATIONSHIP = "r";

        /// <summary>
        /// Local name of the run properties element inside a run.
        /// </summary>
        public const string DOCX_WORDML_RELATIONSHIP_PROPERTY = "rPr";

        /// <summary>
        /// Local name of the blip attribute that carries the relationship id of an embedded image.
        /// </summary>
        public const string DOCX_RELATIONSHIP_EMBED = "embed";
        /// <summary>
        /// Combines namespace prefix with r elements XOWL-WR-016
        /// </summary>
        public const string DOCX_RELATIONSHIP_PREFIX_EMBED = "r:embed";



        #region body
        /// <summary>
        /// Word ML body element.
        /// </summary>
        public const string DOCX_WORDML_BODY = "body";

        /// <summary>
        /// Qualified body element name for use in XPath with the "w" prefix, which must be
        /// registered in the namespace manager.
        /// </summary>
        public const string DOCX_WORDML_PREFIX_BODY = "w:body";

        #endregion

        #region bookmarkStart
        /// <summary>
        /// Bookmark start attribute.
        /// </summary>
        public const string DOCX_WORDML_BOOKMARKSTART = "bookmarkStart";

        /// <summary>
        /// Bookmark start attribute.
        /// </summary>
        public const string DOCX_WORDML_PREFIX_BOOKMARKSTART = "w:bookmarkStart";


        /// <summary>
        /// Name attribute for bookmark start and end.
        /// </summary>
        public const string DOCX_WORDML_NAME = "name";
        /// <summary>
        /// Name attribute for bookmark start and end.
        /// </summary>
        public const string DOCX_WORDML_PREFIX_NAME = "w:name";


        #endregion

        #region numPr
        /// <summary>
        /// Local name of the val attribute that many WordprocessingML elements use for their value,
        /// such as the tag searched for in content controls.
        /// </summary>
        public const string DOCX_WORDML_VAL = "val";
        /// <summary>
        /// Qualified form of val for XPath queries; it relies on "w" being bound to the
        /// WordprocessingML namespace.
        /// </summary>
        public const string DOCX_WORDML_PREFIX_VAL = "w:val";

        /// <summary>
        /// Local name of the numbering properties element in paragraph properties.
        /// </summary>
        public const string DOCX_WORDML_NUMPR = "numPr";
        /// <summary>
        /// Qualified numbering properties name; usable only where "w" is registered.
        /// </summary>
        public const string DOCX_WORDML_PREFIX_NUMPR = "w:numPr";
        #endregion

        #region table
        /// <summary>
        /// Word ML table element.
        /// </summary>
        public const string DOCX_WORDML_TABLE = "tbl";

        /// <summary>
        /// Word ML table property attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_PROPERTY = "tblPr";

        /// <summary>
        /// Word ML table style attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_STYLE = "tblStyle";

        /// <summary>
        /// Word ML table look attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_LOOK = "tblLook";

        /// <summary>
        /// Word ML table width attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_WIDTH = "tblW";

        /// <summary>
        /// Word ML table indent attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_INDENT = "tblInd";

        /// <summary>
        /// Word ML table layout attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_LAYOUT = "tblLayout";

        /// <summary>
        /// Word ML table overlap attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_OVERLAP = "tblOverlap";

        /// <summary>
        /// Word ML table border attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_BORDERS = "tblBorders";

        /// <summary>
        /// Word ML table column definition attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_COLUMN_DEFINITIONS = "tblGrid";

        /// <summary>
        /// Word ML table column width attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_COLUMN_WIDTH = "gridCol";

        /// <summary>
        /// Word ML table row attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_ROW = "tr";

        /// <summary>
        /// Word ML table row property attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_ROW_PROPERTY = "trPr";

        /// <summary>
        /// Word ML table header attribute to indicate that the row will repeat on 
        /// every page if this row is broken on multiple pages for the Word.
        /// </summary>
        public const string DOCX_WORDML_TABLE_HEADER = "tblHeader";

        /// <summary>
        /// Word ML table cell attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_CELL = "tc";

        /// <summary>
        /// Word ML table cell property attribute.
        /// </summary>
        public const string DOCX_WORDML_TABLE_CELL_PROPERTY = "tcPr";

        /// <summary>
        /// Word ML table column width attribute at cell level.
        /// </summary>
        public const string DOCX_WORDML_TABLE_CELL_WIDTH = "tcW";

        /// <summary>
        /// Word ML table tag, which can be used in expression to navigate to the table.
        /// </summary>
        public const string DOCX_WORDML_PREFIX_TABLE = "w:tbl";

        /// <summary>
        /// Word ML runing element
        /// </summary>
        public const string DOCX_WORDML_PREFIX_RELATIONSHIP = "w:r";
        /// <summary>
        /// Word ML Table property value which defines all the properties set.
        /// </summary>
        public const string DOCX_WORDML_TABLE_PROPERTY_TBLLOOK_VAL = "01E0";
        #endregion

        #region text
        /// <summary>
        /// Word ML text attribute
        /// </summary>
        public const string DOCX_WORDML_TEXT = "t";

        /// <summary>
        /// Word ML text tag, which can be used in expression to navigate to the text.
        /// </summary>
        public const string DOCX_WORDML_PREFIX_TEXT = "w:t";

        #endregion

        #region paragraph
        /// <summary>
        /// Word ML paragraph attribute
        /// </summary>
        public const string DOCX_WORDML_PARAGRAPH = "p";

        /// <summary>
        /// Word ML paragraph tag, which can be used in expression to navigate to the paragraph.
        /// </summary>
        public const string DOCX_WORDML_PREFIX_PARAGRAPH = "w:p";

        /// <summary>
        /// Word ML paragraph property attribute
        /// </summary>
        public const string DOCX_WORDML_PARAGRAPH_PROPERTY = "pPr";

        /// <summary>
        /// Word ML paragraph property tag, which can be used in expression to navigate to the paragraph 
        /// property.
        /// </summary>
        public const string DOCX_WORDML_PREFIX_PARAGRAPH_PROPERTY = "w:pPr";

        /// <summary>
        /// Word ML paragraph style attribute
        /// </summary>
        public const string DOCX_WORDML_PARAGRAPH_STYLE = "pStyle";

        /// <summary>
        /// Word ML paragraph style tag, which can be used in expression to navigate to the paragraph style.
        /// </summary>
        public const string DOCX_WORDML_PREFIX_PARAGRAPH_STYLE = "w:pStyle";
        #endregion

        #region break
        /// <summary>
        /// Word ML break element
        /// </summary>
        public const string DOCX_WORDML_BREAK = "br";

        /// <summary>
        /// Word ML break tag, which can be used in expression to navigate to the break.
        /// </summary>
        public const string DOCX_WORDML_PREFIX_BREAK = "w:br";

        /// <summary>
        /// Break property. thsi is used to define the type of break (XOWL-WP-040)
        /// </summary>
        public const string DOCX_WORDML_BREAK_PROPERTY_TYPE = "w:type";

        /// <summary>
        /// Break property value for a page break (XOWL-WP-040)
        /// </summary>
        public const string DOCX_WORDML_BREAK_PROPERTY_VAL = "page";
        /// <summary>
        /// This constant is used to specify name attribute that defines
        /// static region area.
        /// </summary>
        public const string STATIC_REGION_BLOCK = "STATIC_REGION_BLOCK";

        /// <summary>
        /// Marker string compared as-is; it must match exactly, case included.
        /// </summary>
        public const string STATIC_REGION_TAG = "STATIC_REGION_TAG";

        /// <summary>
        /// Literal HTML opening bold tag matched in text. It is compared as a plain string, not
        /// parsed as markup.
        /// </summary>
        public const string HTML_BOLD_START_TAG = "<b>";

        /// <summary>
        /// Literal HTML closing bold tag; it is paired with HTML_BOLD_START_TAG when text is
        /// scanned.
        /// </summary>
        public const string HTML_BOLD_END_TAG = "</b>";
        #endregion
        #endregion

        #region Constant dealing with table column XMl attributes.

        /// <summary>
        /// Colummn attribute name width
        /// </summary>
        public const string TABLE_COLUMN_ATTRIBUTE_NAME_WIDTH = "WIDTH";
        /// <summary>
        /// Colummn attribute name fill
        /// </summary>
        public const string TABLE_COLUMN_ATTRIBUTE_NAME_FILL = "FILL";
        /// <summary>
        /// Colummn attribute name style
        /// </summary>
        public const string TABLE_COLUMN_ATTRIBUTE_NAME_STYLE = "STYLE";
        #endregion

        #region vert_align

        /// <summary>
        /// Word ML vertical alignment
        /// </summary>
        public const string DOCX_WORDML_VERT_ALIGN = "vertAlign";
        /// <summary>
        /// Word ML vertical align superscript
        /// </summary>
        public const string DOCX_WORDML_VERT_ALIGN_SUPERSCRIPT = "superscript";

        #endregion
    }
}
