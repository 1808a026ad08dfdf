/*
 * Data holder for a PDF generation result: a status flag, two untyped object fields, and the
 * office PDF's name and content strings.
 */
namespace RentaNia.Models
{
    public class GeneratePDFResponse
    {
        public bool status { get; set; }
        public object patient_pdf { get; set; }
        public object unverified_pdf_path { get; set; }
        public string office_pdf_name { get; set; }
        public string office_pdf { get; set; }
    }
}
