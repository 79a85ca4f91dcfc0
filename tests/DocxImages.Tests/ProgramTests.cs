/*
 * Each test copies template.docx and the JPEG into a new temp folder, runs the built program there
 * as its own process, then reads the resulting docx with the Open XML SDK. TaggedImage follows the
 * control tagged ImagePlaceHolder1 through its blip's relationship id to that image part's bytes.
 * One test checks the JPEG replaces the tagged picture, then restores the template's picture with
 * a second run. The other test breaks the tag or removes the blip and checks that no image part's
 * bytes change.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using Xunit;
using Blip = DocumentFormat.OpenXml.Drawing.Blip;

namespace DocxImages.Tests
{
    /// <summary>
    /// Runs the built DocxImages.exe under mono in a fresh folder, as users run it. The program keeps
    /// template.docx open, so each run is its own process.
    /// </summary>
    public class ProgramTests
    {
        /// <summary>
        /// The template, the JPEG and DocxImages.exe are all taken from this test output folder.
        /// </summary>
        static readonly string BuildDir = AppDomain.CurrentDomain.BaseDirectory;

        static string NewRunFolder()
        {
            // A GUID-named folder keeps each run's files apart, so one run never sees another's
            // edited template.
            string dir = Path.Combine(Path.GetTempPath(), "DocxImagesTest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(BuildDir, "template.docx"), Path.Combine(dir, "template.docx"));
            File.Copy(Path.Combine(BuildDir, "Kungfu-Panda.jpg"), Path.Combine(dir, "Kungfu-Panda.jpg"));
            return dir;
        }

        static int RunProgram(string dir)
        {
            // The exe path is quoted so a build folder containing spaces stays one argument to
            // mono.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(BuildDir, "DocxImages.exe") + "\"")
            {
                WorkingDirectory = dir,
                UseShellExecute = false
            };
            using (Process process = Process.Start(start))
            {
                // WaitForExit returns false after 60 seconds, and the assert then fails before
                // ExitCode is read from a process that is still running.
                Assert.True(process.WaitForExit(60000), "DocxImages.exe did not end");
                return process.ExitCode;
            }
        }

        static byte[] ReadAll(Stream stream)
        {
            // The stream passed in is disposed here, so callers hand over part streams without
            // closing them.
            using (stream)
            using (var copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                return copy.ToArray();
            }
        }

        static byte[][] ImagePartBytes(string docx)
        {
            // Parts are read in the SDK's enumeration order, and the theory's before/after
            // comparison relies on that order matching.
            using (WordprocessingDocument doc = WordprocessingDocument.Open(docx, false))
                return doc.MainDocumentPart.ImageParts.Select(part => ReadAll(part.GetStream())).ToArray();
        }

        static byte[] TaggedImage(string dir)
        {
            using (WordprocessingDocument doc = WordprocessingDocument.Open(Path.Combine(dir, "template.docx"), false))
            {
                MainDocumentPart main = doc.MainDocumentPart;
                // First throws when no control carries the tag, which fails the test.
                SdtElement control = main.Document.Descendants<SdtElement>()
                    .First(sdt => sdt.SdtProperties.GetFirstChild<Tag>().Val == "ImagePlaceHolder1");
                // Embed is a relationship id, and GetPartById resolves it to the image part.
                string embed = control.Descendants<Blip>().First().Embed;
                return ReadAll(main.GetPartById(embed).GetStream());
            }
        }

        [Fact]
        public void WritesTheJpegOverTheTaggedControlsPicture()
        {
            string dir = NewRunFolder();
            string jpegPath = Path.Combine(dir, "Kungfu-Panda.jpg");
            // This picture is captured before any run so the second run can write it back.
            byte[] templatePicture = TaggedImage(dir);

            Assert.Equal(0, RunProgram(dir));
            Assert.Equal(File.ReadAllBytes(jpegPath), TaggedImage(dir));

            // The template's picture is smaller than the panda: none of the panda's bytes may stay.
            File.WriteAllBytes(jpegPath, templatePicture);
            Assert.Equal(0, RunProgram(dir));
            Assert.Equal(templatePicture, TaggedImage(dir));
        }

        [Theory]
        [InlineData("no tag")]
        [InlineData("no blip")]
        public void LeavesImagesUnchangedWithoutATaggedPicture(string change)
        {
            string dir = NewRunFolder();
            string docx = Path.Combine(dir, "template.docx");
            using (WordprocessingDocument doc = WordprocessingDocument.Open(docx, true))
            {
                // The edit targets the first control in the document, expected to be the tagged
                // one.
                SdtElement control = doc.MainDocumentPart.Document.Descendants<SdtElement>().First();
                if (change == "no tag")
                    control.SdtProperties.GetFirstChild<Tag>().Val = "OtherPlaceHolder";
                else
                    control.Descendants<Blip>().First().Remove();
                // Saving before the document is disposed makes the program read the edited part.
                doc.MainDocumentPart.Document.Save();
            }
            // The snapshot is taken after the edit, so the comparison reflects only what the
            // program did.
            byte[][] before = ImagePartBytes(docx);

            Assert.Equal(0, RunProgram(dir));

            Assert.Equal(before, ImagePartBytes(docx));
        }
    }
}
