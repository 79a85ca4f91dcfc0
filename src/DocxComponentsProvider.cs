using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Packaging;
using DocumentFormat.OpenXml.Packaging;
using System.Xml;

namespace DocxImages
{
    /// <summary>
    /// Docx Helper methods to fetch word packages in a docx using System.IO.Package
    /// </summary>
    internal class DocxComponentsProvider
    {
        /// <summary>
        /// Given a docx containing word processor package, fetch the main (master) document package
        /// </summary>
        /// <param name="wordProcessingDoc"></param>
        /// <returns></returns>
        public static PackagePart GetMainDocumentPart(WordprocessingDocument wordProcessingDoc)
        {
            // Stays null when the package has no officeDocument relationship, and the caller
            // receives null.
            PackagePart mainDocumentPart = null;
            //This code returns the main document part contained within the .docx package. A .docx
            //package typically contains multiple parts... each part contained within the package.
            //In a word processing document package, the relationship to the main document part
            //is of the following type. We first ask the package to return to us the relationship
            //of the main document part, and then we can have that part returned. 
            foreach (PackageRelationship relation in GetPackageRelationshipsFromDocx(wordProcessingDoc, DocxWordXmlConstants.DOCUMENT_RELATIONSHIP))
            {
                // Package-level relationships resolve against the root, e.g. target
                // "word/document.xml" becomes part URI /word/document.xml.
                Uri docUri = PackUriHelper.ResolvePartUri(new Uri("/", UriKind.Relative), relation.TargetUri);
                mainDocumentPart = wordProcessingDoc.Package.GetPart(docUri);
                // Only the first matching relationship is used. A package is expected to have a
                // single main document.
                break;
            }
            // Callers dereference this result, so a package with no main document relationship
            // fails later with a null reference.
            return mainDocumentPart;
        }



        /// <summary>
        /// This method takes as paramter a string w/c represents the package relationship that must
        /// be returned.
        /// </summary>
        /// <param name="wordDoc"></param>
        /// <param name="relationshipType"></param>
        /// <returns></returns>
        private static IEnumerable<PackageRelationship> GetPackageRelationshipsFromDocx(WordprocessingDocument wordDoc, string relationshipType)
        {
            // Yields lazily, so the relationship collection is read only as the caller iterates.
            foreach (PackageRelationship relationship
                in wordDoc.Package.GetRelationshipsByType(relationshipType))
            {
                yield return relationship;
            }
        }


        /// <summary>
        /// Returns the document part as xmldocument
        /// </summary>
        /// <param name="docxStream">Document part stream</param>
        /// <returns></returns>
        public static XmlDocument GetDocxXmlDocument(Stream docxStream)
        {
            XmlDocument xmlDocument = null;
            // Only the Stream.Null instance returns null here. Any other stream is parsed, and
            // malformed XML throws from Load.
            if (docxStream == Stream.Null) return xmlDocument;

            xmlDocument = new XmlDocument();
            xmlDocument.Load(docxStream);
            return xmlDocument;
             
        }


    }
}
