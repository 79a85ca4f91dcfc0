/*
 * Replaces the picture inside a tagged content control of template.docx with the bytes of another
 * image file. The constructor opens the package for editing, parses the main document part into an
 * XmlDocument, and locates that part again as a PackagePart through the package's officeDocument
 * relationship. UpdateImagePlaceHolder asks GetImagePlaceHolderRelationShipId for the relationship
 * id held by the placeholder's a:blip. It follows that relationship to the image part and
 * overwrites it, then saves the parsed XML back to the main part and flushes the package. The
 * constructor must run before any update, since every field is set there.
 */
using System;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.IO.Packaging;
using System.Security.Cryptography;
using DocumentFormat.OpenXml.Packaging;


namespace DocxImages
{
    /// <summary>
    /// This class is the main DOCX processing module
    /// </summary>
    public class DocxImageProcessor
    {
        const string wordmlNamespace = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";
        /// <summary>
        /// Only a relationship of this type has its target overwritten; any other type is skipped.
        /// </summary>
        const string imageRelType = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/image";

        MainDocumentPart m_mainDocPart;
        WordprocessingDocument m_wordProcessingDocument;
        /// <summary>
        /// Relationship ids read from the XML are looked up on this part, and its stream receives
        /// the saved XML.
        /// </summary>
        PackagePart m_masterDocumentPart = null;
        Package m_docxPackage;
        /// <summary>
        /// Loaded once in the constructor; the XPath search reads it and each update writes it back
        /// unchanged.
        /// </summary>
        XmlDocument m_mainXmlDocument;
        /// <summary>
        /// Holds the last image file read, reallocated on each update to that file's length.
        /// </summary>
        byte[] m_imageInBytes;

        public DocxImageProcessor()
        {
            string docxFileName = "template.docx";
            // The relative name resolves against the process's current directory.
            m_wordProcessingDocument = WordprocessingDocument.Open(docxFileName, true);
            m_mainDocPart = m_wordProcessingDocument.MainDocumentPart;
            // The stream is disposed right after parsing; later reads use m_mainXmlDocument.
            using (Stream mainPartStream = m_mainDocPart.GetStream())
                m_mainXmlDocument = DocxComponentsProvider.GetDocxXmlDocument(mainPartStream);
            m_masterDocumentPart = DocxComponentsProvider.GetMainDocumentPart(m_wordProcessingDocument);
            m_docxPackage = m_wordProcessingDocument.Package;
        }


        /// <summary>
        /// Finds the first image inside the content control tagged imagePlaceHolderTagName and
        /// overwrites that image part with the bytes of newImagePath. The main part is rewritten and
        /// the package flushed even when no placeholder or image is found.
        /// </summary>
        public void UpdateImagePlaceHolder(string imagePlaceHolderTagName, string newImagePath)
        {
            string relationShipId = GetImagePlaceHolderRelationShipId(imagePlaceHolderTagName);
            // An empty id means no matching tag, or no a:blip under it, so the image part stays as
            // it is.
            if (relationShipId != string.Empty)
            {
                // Relationship ids are unique only within their source part, so the id taken from
                // the main part's XML is resolved on that part.
                PackageRelationship packageRelation = m_masterDocumentPart.GetRelationship(relationShipId);

                if ((packageRelation != null) && (packageRelation.RelationshipType == imageRelType))
                {
                    // The target is relative to the main part: media/image1.png from
                    // /word/document.xml resolves to /word/media/image1.png.
                    Uri imageURI_Target = PackUriHelper.ResolvePartUri(m_masterDocumentPart.Uri, packageRelation.TargetUri);
                    PackagePart imageMediaFilePart = m_docxPackage.GetPart(imageURI_Target);

                    if (imageMediaFilePart != null)
                    {
                        // FileMode.Create truncates the existing image part, so the new bytes
                        // replace the old content entirely.
                        Stream imageMediaFileStream = imageMediaFilePart.GetStream(FileMode.Create, FileAccess.Write);
                        try
                        {
                            //opening the update image as a FileStream
                            FileStream imageFileStream = new FileStream(newImagePath, FileMode.Open);

                            //converting this FileStream to byte array
                            int size = Convert.ToInt32(imageFileStream.Length);
                            // Convert.ToInt32 throws OverflowException for a file longer than
                            // int.MaxValue bytes.
                            m_imageInBytes = new byte[size];
                            imageFileStream.Read(m_imageInBytes, 0, size);
                            imageFileStream.Dispose();
                            //writing this byte array to the media file stream
                            imageMediaFileStream.Write(m_imageInBytes, 0, m_imageInBytes.Length);
                        }
                        finally
                        {
                            if (imageMediaFileStream != null)
                                imageMediaFileStream.Dispose();
                        }
                        // commit package to disk.
                        imageMediaFilePart.Package.Flush();
                    }

                }
            }

            // Runs whether or not an image was replaced; FileMode.Create truncates the main part
            // before the XML is saved into it.
            using (Stream mainPartStream = m_masterDocumentPart.GetStream(FileMode.Create, FileAccess.Write))
                m_mainXmlDocument.Save(mainPartStream);
            //commiting to disk
            m_docxPackage.Flush();
        }

        /// <summary>
        /// Returns the first attribute value of the first a:blip inside the content control whose
        /// w:tag w:val equals the name, or string.Empty.
        /// </summary>
        private string GetImagePlaceHolderRelationShipId(string imagePlaceHolderTagName)
        {
            // For ImagePlaceHolder1 this builds
            // //w:sdt//w:sdtPr//w:tag[@w:val='ImagePlaceHolder1'].
            string selectExp = StringUtil.GetConcatenatedString("//w:sdt//w:sdtPr//w:tag[@w:val='", imagePlaceHolderTagName, "']");
            XPathNodeIterator xPathNodesIterator = XMLUtil.GetNodesUsingNameSpace(selectExp, m_mainXmlDocument);

            string imagePlaceHolderRelationShipId = string.Empty;
            //navigate to the image placeholder node set
            if (xPathNodesIterator != null && xPathNodesIterator.Count > 0)
            {
                // Only the first match is used; for a tag directly under w:sdtPr, the two parent
                // moves reach w:sdt, so the search covers w:sdtContent.
                xPathNodesIterator.MoveNext();
                xPathNodesIterator.Current.MoveToParent();
                xPathNodesIterator.Current.MoveToParent();
                XPathNodeIterator xPathNodes = xPathNodesIterator.Current.SelectDescendants(@"blip", DocxWordXmlConstants.DRAWINGMLNAMESPACE, false);
                if (xPathNodes != null && xPathNodes.Count > 0)
                {
                    while (xPathNodes.MoveNext())
                    {
                        // The qualified name is compared, so a blip counts only when its prefix is
                        // a.
                        if (xPathNodes.Current.Name == "a:blip")
                        {
                            // The id comes from the first attribute, so r:embed must come first on
                            // a:blip.
                            xPathNodes.Current.MoveToFirstAttribute();
                            imagePlaceHolderRelationShipId = xPathNodes.Current.Value;
                            break;
                        }
                    }
                }
            }
            return imagePlaceHolderRelationShipId;
        }




    }
}
