/*
 * Replaces the ImagePlaceHolder1 picture in template.docx with Kungfu-Panda.jpg.
 */
namespace DocxImages
{
    class Program
    {
        static void Main(string[] args)
        {
            DocxImageProcessor docxProcessor = new DocxImageProcessor();
            docxProcessor.UpdateImagePlaceHolder("ImagePlaceHolder1", @"Kungfu-Panda.jpg");
        }
    }
}
