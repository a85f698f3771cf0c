/*
 * Boots GroutingDomainSharedModule in an ABP application and reads back the options it configured.
 * It takes the GroutingResource entry, builds its default-culture JSON path, opens that file from
 * whichever file set holds it, and checks the culture and the error-code mapping.
 */
using System.Text.Json;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.Grouting;
using Zalvotia.Ics.Grouting.Localization;

public class GroutingDomainSharedModuleTests
{
    [Fact]
    public void Module_loads_texts_and_error_codes()
    {
        using var app = AbpApplicationFactory.Create<GroutingDomainSharedModule>();
        app.Initialize();
        T Get<T>() where T : class => app.Services.GetRequiredService<IOptions<T>>().Value;
        var res = Get<AbpLocalizationOptions>().Resources[typeof(GroutingResource)];
        // The path joins the first virtual JSON folder and the default culture, so a folder "/L"
        // with culture "en" gives "/L/en.json".
        var path = $"{res.VirtualJsonPaths[0]}/{res.DefaultCultureName}.json";
        // Gives null when no file set has the file, so the next line fails.
        var file = Get<AbpVirtualFileSystemOptions>().FileSets.Find(f => f.GetFileInfo(path).Exists);
        var json = JsonDocument.Parse(file.GetFileInfo(path).CreateReadStream());
        Assert.Equal("zh-Hans", json.RootElement.GetProperty("culture").GetString());
        Assert.Equal(typeof(GroutingResource), Get<AbpExceptionLocalizationOptions>().ErrorCodeNamespaceMappings["Grouting"]);
    }
}
