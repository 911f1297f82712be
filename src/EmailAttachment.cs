/*
 * Holds one attachment's file name, the only data an attachment carries.
 */
namespace IxvoLio.Abp.EmailFetching;

public class EmailAttachment
{
    public string FileName { get; set; }
}
