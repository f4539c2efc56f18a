// Stand-in web service: what the client itself fetches and sends: the skin list (skins shipped in
// shipped/skins, listed in skins.txt as "tag <tab> title <tab> subtitle", their four images served from the data
// folder), feedback, and the version on offer with its installer. PublishVersion stands in for the platform
// publishing a new build.
using System.Text;
using System.Text.Json.Nodes;

public class Advice
{
    public string Text, UserId, Pk, Version;
    public DateTime Time;
}

public partial class State
{
    public List<Advice> Advices = new List<Advice>();
    public string AppVersion = "1.0.0";
    public int InternalVersion = 100;
}

public partial class Service
{
    public JsonObject GetSkinResource(Request r)
    {
        JsonArray skins = new JsonArray();
        foreach (string line in File.ReadAllLines(ShippedPath("skins/skins.txt")))
        {
            string[] f = line.Split('\t');
            JsonObject skin = new JsonObject { ["tag"] = f[0], ["title"] = f[1], ["subtitle"] = f[2] };
            foreach (string pic in new[] { "mpic", "tpic", "lpic", "gpic" })
            {
                string rel = "skins/" + f[0] + "/" + pic + ".jpg";
                skin[pic] = File.Exists(FilePath(rel)) ? BaseUrl + "files/" + rel : StoreFile(rel, File.ReadAllBytes(ShippedPath(rel)));
            }
            skins.Add(skin);
        }
        JsonObject reply = Ok();
        reply["skins"] = skins;
        return reply;
    }

    public JsonObject SendAdvice(Request r)
    {
        if (r["advice"].Trim() == "")
        {
            throw new ServiceException("请填写反馈内容。");
        }
        Data.Advices.Add(new Advice { Text = r["advice"], UserId = r["userid"], Pk = r["pk"], Version = r["v"], Time = DateTime.Now });
        return Ok();
    }

    private string InstallerPath()
    {
        return "setup/GM Studio V" + Data.AppVersion + ".exe";
    }

    /// <summary>The version on offer and where its installer downloads from.</summary>
    public JsonObject GetUpdateInfor(Request r)
    {
        if (!File.Exists(FilePath(InstallerPath())))
        {
            StoreFile(InstallerPath(), Encoding.UTF8.GetBytes("stand-in installer of GM Studio V" + Data.AppVersion));
        }
        JsonObject reply = Ok();
        reply["version"] = Data.AppVersion;
        reply["internalversion"] = Data.InternalVersion.ToString();
        reply["url"] = BaseUrl + "files/" + InstallerPath();
        return reply;
    }

    /// <summary>The platform publishes a build: version, internalversion.</summary>
    public JsonObject PublishVersion(Request r)
    {
        Data.AppVersion = r["version"];
        Data.InternalVersion = r.Int("internalversion");
        StoreFile(InstallerPath(), Encoding.UTF8.GetBytes("stand-in installer of GM Studio V" + Data.AppVersion));
        return Ok();
    }
}
