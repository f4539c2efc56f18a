// Stand-in web service: the state it keeps in its data folder, and what every area of calls shares.
// The calls themselves are the public methods taking a Request in the other Service.*.cs files.
using System.Text.Json;
using System.Text.Json.Nodes;

public partial class Service
{
    private static readonly JsonSerializerOptions JsonOptions = new JsonSerializerOptions { WriteIndented = true, IncludeFields = true };
    private readonly string dataDir;
    private readonly string stateFile;

    /// <summary>The address this server answers on, ending in "/".</summary>
    public readonly string BaseUrl;

    /// <summary>Everything the service knows; each area adds its lists to the partial class State.</summary>
    public State Data;

    public Service(string dataDir, string baseUrl)
    {
        this.dataDir = dataDir;
        BaseUrl = baseUrl;
        Directory.CreateDirectory(dataDir);
        stateFile = Path.Combine(dataDir, "state.json");
        Data = File.Exists(stateFile) ? JsonSerializer.Deserialize<State>(File.ReadAllText(stateFile), JsonOptions) : new State();
    }

    public void Save()
    {
        File.WriteAllText(stateFile, JsonSerializer.Serialize(Data, JsonOptions));
    }

    /// <summary>The path of a stored file under the data folder.</summary>
    public string FilePath(string relative)
    {
        string full = Path.GetFullPath(Path.Combine(dataDir, "files", relative));
        if (!full.StartsWith(Path.Combine(dataDir, "files")))
        {
            throw new ServiceException("bad path");
        }
        return full;
    }

    /// <summary>Stores bytes under files/ and answers the URL they are served at.</summary>
    public string StoreFile(string relative, byte[] bytes)
    {
        string path = FilePath(relative);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, bytes);
        return BaseUrl + "files/" + relative;
    }

    /// <summary>The folder of the files this stand-in ships (skins, data), beside its program.</summary>
    public static string ShippedPath(string relative)
    {
        return Path.Combine(AppContext.BaseDirectory, "shipped", relative);
    }

    public static JsonObject Ok()
    {
        return new JsonObject { ["ok"] = true };
    }

    public static JsonObject Fail(string message)
    {
        return new JsonObject { ["ok"] = false, ["msg"] = message };
    }
}

public partial class State
{
}
