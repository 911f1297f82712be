/*
 * Each test starts its own ABP application with fake debug-level logging, so the captured records
 * belong to that test alone, then checks the fetcher and store purely through what they log.
 */
#:package xunit.v3@3.2.2
#:package Microsoft.Extensions.Diagnostics.Testing@10.0.0
#:project ../src
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Testing;
using Volo.Abp;
using Xunit;
namespace IxvoLio.Abp.EmailFetching.Tests;

public class EmailFetchingTests
{
    static IAbpApplicationWithInternalServiceProvider Start()
    {
        var app = AbpApplicationFactory.Create<AbpEmailFetchingModule>(o =>
            o.Services.AddLogging(b => b.AddFakeLogging().SetMinimumLevel(LogLevel.Debug)));
        app.Initialize();
        return app;
    }

    /// <summary>
    /// Keeps records whose category is the full name of T, as ILogger&lt;T&gt; uses, each formatted
    /// as level and message, joined by '|'.
    /// </summary>
    static string Logs<T>(IAbpApplicationWithInternalServiceProvider app) => string.Join("|", app.ServiceProvider
        .GetFakeLogCollector().GetSnapshot().Where(r => r.Category == typeof(T).FullName).Select(r => $"{r.Level} {r.Message}"));

    [Fact]
    public async Task Fetch_warns_and_finds_no_folders()
    {
        using var app = Start();
        var fetcher = app.ServiceProvider.GetRequiredService<IEmailFetcher>();
        await fetcher.FetchAsync();
        Assert.Empty(await fetcher.GetAllFolderPathsAsync());
        Assert.Equal("Warning USING NullEmailFetcher!", Logs<NullEmailFetcher>(app));
    }

    /// <summary>
    /// The attachments line carries its own leading '|' because it is a separate record; with no
    /// files the test expects no such record.
    /// </summary>
    [Theory]
    [InlineData("")]
    [InlineData("|Debug 附件： a.pdf;b.txt", "a.pdf", "b.txt")]
    public async Task Save_logs_subject_and_attachments(string attachmentsLine, params string[] files)
    {
        using var app = Start();
        await app.ServiceProvider.GetRequiredService<IEmailMessageStore>().SaveAsync(new EmailMessage
        {
            Subject = "Hi",
            Attachments = files.Select(n => new EmailAttachment { FileName = n }).ToList()
        });
        Assert.Equal("Warning USING NullEmailMessageStore!|Debug 主题： Hi" + attachmentsLine, Logs<NullEmailMessageStore>(app));
    }
}
