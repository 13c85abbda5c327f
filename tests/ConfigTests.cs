/*
 * Checks that the HTTP API driver's line and device configurations survive save-and-load round
 * trips through XML files, and that a device view turns a saved device file into channel
 * prototypes. Each test gets a fresh directory from TestHost.NewConfigDir and writes its own files
 * there, so no test depends on another's files. Each test reads the files back through new config
 * objects or through a device view made by TestHost.CreateDeviceView. SaveDeviceFile builds the
 * device file that both prototype tests read.
 */
using Scada;
using Scada.Comm.Devices;
using Scada.Comm.Drivers.DrvHttpApi.Config;

namespace DrvHttpApi.View.Tests;

/// <summary>
/// Tests the line and device files and the channel prototypes made from the device file (jobs 5 and 18).
/// </summary>
public class ConfigTests
{
    /// <summary>
    /// Saves a device file with an active and an inactive request and a command.
    /// </summary>
    private static void SaveDeviceFile(string fileName)
    {
        // The fixture should yield four prototypes: two tags of the active request, one tag of the
        // inactive request and one command. Each tag string holds a code and a name split by a
        // semicolon, with padding that the expected names show trimmed.
        HttpApiDeviceConfig deviceConfig = new();
        RequestConfig activeRequest = new() { Active = true, Name = "Weather" };
        activeRequest.Tags.AddRange(["temp;Temperature", " hum "]);
        RequestConfig inactiveRequest = new() { Active = false };
        inactiveRequest.Tags.Add("wind ; Wind speed");
        deviceConfig.Requests.AddRange([activeRequest, inactiveRequest]);
        deviceConfig.Commands.Add(new CommandConfig { Name = "Reset", Code = "reset" });
        Assert.True(deviceConfig.Save(fileName, out string errMsg), errMsg);
    }

    [Fact]
    public void GetCnlPrototypes_InputChannelsPerTagThenOutputChannels()
    {
        string dir = TestHost.NewConfigDir();
        // DeviceConfigBase.GetFileName gives DrvHttpApi_001.xml for device 1. That is the file the
        // view reads when no command line names another file.
        SaveDeviceFile(Path.Combine(dir, "DrvHttpApi_001.xml"));

        var cnls = TestHost.CreateDeviceView(dir).GetCnlPrototypes()
            .Select(c => $"{c.Active}|{c.Name}|{c.CnlTypeID}|{c.TagCode}|{c.EventMask}");
        // Tag channels come first, in request order, with type 1 and mask 3 (Enabled 1 plus
        // StatusChange 2). The command follows with type 5 and mask 5 (Enabled 1 plus Command 4).
        // A tag without a semicolon, such as " hum ", uses its trimmed code as its name. The
        // inactive request's tag still gets a channel, but it is marked inactive.
        Assert.Equal(
        [
            "True|Temperature|1|temp|3",
            "True|hum|1|hum|3",
            "False|Wind speed|1|wind|3",
            "True|Reset|5|reset|5"
        ], cnls);
    }

    [Fact]
    public void GetCnlPrototypes_CommandLineNamesFile_MissingFileThrows()
    {
        string dir = TestHost.NewConfigDir();
        SaveDeviceFile(Path.Combine(dir, "other.xml"));

        // The padded command line still finds other.xml, so the name is trimmed before use. Device
        // 2 has no command line and falls back to DrvHttpApi_002.xml, which this directory lacks,
        // so the view must throw a ScadaException naming that file.
        Assert.Equal(4, TestHost.CreateDeviceView(dir, 1, " other.xml ").GetCnlPrototypes().Count);
        ScadaException ex = Assert.Throws<ScadaException>(() => TestHost.CreateDeviceView(dir, 2).GetCnlPrototypes());
        Assert.Contains("DrvHttpApi_002.xml", ex.Message);
    }

    [Fact]
    public void LineConfig_SurvivesSaveAndLoad_SecretsEncrypted_UnnamedDropped()
    {
        // GetFileName(7) puts the number, padded to three digits, after the line prefix.
        string fileName = Path.Combine(TestHost.NewConfigDir(), HttpApiLineConfig.GetFileName(7));
        Assert.EndsWith("DrvHttpApi_line007.xml", fileName);

        HttpApiLineConfig lineConfig = new();
        lineConfig.HttpClientOptions.Timeout = 5000;
        lineConfig.HttpClientOptions.EnableParametersInHeaders = true;
        // The nameless header, the nameless parameter and the secret with a value but no name must
        // all be gone after loading, leaving one of each.
        lineConfig.HttpClientOptions.DefaultHeaders.AddRange([new Header { Name = "Accept", Value = "text/plain" }, new Header()]);
        lineConfig.ParameterOptions.BeginSymbol = "{{";
        lineConfig.ParameterOptions.EndSymbol = "}}";
        lineConfig.Parameters.AddRange([new Parameter { Name = "host", Value = "localhost", Description = "Host" }, new Parameter()]);
        lineConfig.Secrets.AddRange([new Secret { Name = "token", Value = "s3cr3t-value" }, new Secret { Value = "x" }]);
        Assert.True(lineConfig.Save(fileName, out string errMsg), errMsg);
        // The secret's value must not appear as plain text in the file, yet it must load back
        // unchanged.
        Assert.DoesNotContain("s3cr3t-value", File.ReadAllText(fileName));

        HttpApiLineConfig loaded = new();
        Assert.True(loaded.Load(fileName, out errMsg), errMsg);
        Assert.Equal(5000, loaded.HttpClientOptions.Timeout);
        Assert.True(loaded.HttpClientOptions.EnableParametersInHeaders);
        Header header = Assert.Single(loaded.HttpClientOptions.DefaultHeaders);
        Assert.Equal("Accept text/plain", $"{header.Name} {header.Value}");
        Assert.Equal("{{ }}", $"{loaded.ParameterOptions.BeginSymbol} {loaded.ParameterOptions.EndSymbol}");
        Parameter parameter = Assert.Single(loaded.Parameters);
        Assert.Equal("host localhost Host", $"{parameter.Name} {parameter.Value} {parameter.Description}");
        Secret secret = Assert.Single(loaded.Secrets);
        Assert.Equal("token s3cr3t-value", $"{secret.Name} {secret.Value}");
    }

    [Fact]
    public void DeviceConfig_SurvivesSaveAndLoad_ScriptWithMarkupCharacters()
    {
        string fileName = Path.Combine(TestHost.NewConfigDir(), HttpApiDeviceConfig.GetFileName(1));
        HttpApiDeviceConfig deviceConfig = new();
        deviceConfig.SessionScript.Enabled = true;
        // The script and the URI hold <, & and quotes, so the round trip checks that markup
        // characters are escaped on save and restored on load.
        deviceConfig.SessionScript.Source = "if (a < b && c) {}";
        RequestConfig request = new() { Active = true, Name = "R" };
        request.HttpRequest.EnableParameters = true;
        request.HttpRequest.Method = RequestMethod.Patch;
        request.HttpRequest.Uri = "http://localhost/api?a=1&b=2";
        request.HttpRequest.Headers.AddRange([new Header { Name = "X-Key", Value = "1" }, new Header()]);
        request.HttpRequest.Content = "{\"v\": 1}";
        request.HttpRequest.ContentType = "application/json";
        request.HttpRequest.ContentEscaping = EscapingMethod.Json;
        request.Tags.Add("t");
        deviceConfig.Requests.Add(request);
        CommandConfig command = new() { Name = "C", Code = "c", EnableParameters = true };
        command.HttpRequest.Method = RequestMethod.Delete;
        command.Script.Enabled = true;
        command.Script.Source = "x <= 1 & y";
        deviceConfig.Commands.Add(command);
        Assert.True(deviceConfig.Save(fileName, out string errMsg), errMsg);

        HttpApiDeviceConfig loaded = new();
        Assert.True(loaded.Load(fileName, out errMsg), errMsg);
        Assert.True(loaded.SessionScript.Enabled);
        Assert.Equal("if (a < b && c) {}", loaded.SessionScript.Source);
        RequestConfig r = Assert.Single(loaded.Requests);
        HttpRequestConfig h = r.HttpRequest;
        Assert.Equal("True R t", $"{r.Active} {r.Name} {string.Join(",", r.Tags)}");
        Assert.Equal("True Patch http://localhost/api?a=1&b=2 {\"v\": 1} application/json Json",
            $"{h.EnableParameters} {h.Method} {h.Uri} {h.Content} {h.ContentType} {h.ContentEscaping}");
        // Only the named header survives, just as in the line file.
        Assert.Equal("X-Key", Assert.Single(h.Headers).Name);
        CommandConfig c = Assert.Single(loaded.Commands);
        Assert.Equal("C c True Delete True x <= 1 & y",
            $"{c.Name} {c.Code} {c.EnableParameters} {c.HttpRequest.Method} {c.Script.Enabled} {c.Script.Source}");
    }

    [Fact]
    public void Load_BadFile_ReturnsFalseWithMessage()
    {
        string fileName = Path.Combine(TestHost.NewConfigDir(), "bad.xml");
        // A truncated document fails to parse, so Load returns false with a message naming the
        // file instead of throwing.
        File.WriteAllText(fileName, "<HttpApiDeviceConfig><Requests>");
        Assert.False(new HttpApiDeviceConfig().Load(fileName, out string errMsg));
        Assert.Contains("bad.xml", errMsg);

        // Well-formed XML with a non-numeric Timeout also fails to load, and the message must name
        // the bad element.
        File.WriteAllText(fileName, "<HttpApiLineConfig><HttpClientOptions><Timeout>soon</Timeout></HttpClientOptions></HttpApiLineConfig>");
        Assert.False(new HttpApiLineConfig().Load(fileName, out errMsg));
        Assert.Contains("Timeout", errMsg);
    }
}
