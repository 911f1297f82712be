/*
 * Starts the module as a console app with debug-level console logging, fetches mail, prints how
 * many folder paths come back, then saves one message built from the command-line arguments.
 */
#:project ../src
#:package Microsoft.Extensions.Logging.Console@10.0.0
using IxvoLio.Abp.EmailFetching;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Volo.Abp;

using var app = AbpApplicationFactory.Create<AbpEmailFetchingModule>(o =>
    o.Services.AddLogging(b => b.AddConsole().SetMinimumLevel(LogLevel.Debug)));
app.Initialize();
var fetcher = app.ServiceProvider.GetRequiredService<IEmailFetcher>();
await fetcher.FetchAsync();
Console.WriteLine($"Folders: {(await fetcher.GetAllFolderPathsAsync()).Count()}");
// At least one argument is required; the first becomes the subject and any others become
// attachment file names.
await app.ServiceProvider.GetRequiredService<IEmailMessageStore>().SaveAsync(new EmailMessage
{
    Subject = args[0],
    Attachments = args.Skip(1).Select(n => new EmailAttachment { FileName = n }).ToList()
});
