// Stand-in web service: the works (作品) of the users: registering a new work, reading and updating its information.
using System.Text.Json.Nodes;

public partial class State
{
    public List<Work> Works = new List<Work>();
    public int LastWorkId;
}

/// <summary>A work registered on the service: its id, its owner and the fields of its information page.</summary>
public class Work
{
    public string WorkID;
    public string UserId;
    public Dictionary<string, string> Infor = new Dictionary<string, string>();
}

public partial class Service
{
    /// <summary>The information of a work, named as the client's UserMovieFileInfor names it.</summary>
    private static readonly string[] WorkInforFields =
    {
        "FilmName", "SubTitle", "FilmType", "Season", "Episode", "Director", "Starring", "Score", "FilmYear",
        "FilmPosition", "EditorNote", "FilmIntro", "Tags", "DbUrl", "BpicMD5", "SpicMD5", "FirstPageMD5"
    };

    /// <summary>Registers a new work of the user "userid" with its information; answers its id as "workid".</summary>
    public JsonObject CreatMovieFile(Request r)
    {
        if (!Data.Users.Exists(u => u.Id.ToString() == r["userid"]))
        {
            throw new ServiceException("请先登录");
        }
        Work work = new Work { WorkID = (++Data.LastWorkId).ToString(), UserId = r["userid"] };
        SetWorkInfor(work, r);
        Data.Works.Add(work);
        JsonObject reply = Ok();
        reply["workid"] = work.WorkID;
        return reply;
    }

    /// <summary>The information of the work "workid", as "infor".</summary>
    public JsonObject GetEditMovieInfor(Request r)
    {
        Work work = FindWork(r["workid"]);
        JsonObject infor = new JsonObject { ["WorkID"] = work.WorkID };
        foreach (KeyValuePair<string, string> field in work.Infor)
        {
            infor[field.Key] = field.Value;
        }
        JsonObject reply = Ok();
        reply["infor"] = infor;
        return reply;
    }

    /// <summary>Replaces the information of the work "WorkID".</summary>
    public JsonObject UpdateMovieInfor(Request r)
    {
        SetWorkInfor(FindWork(r["WorkID"]), r);
        return Ok();
    }

    private static void SetWorkInfor(Work work, Request r)
    {
        if (r["FilmName"] == "")
        {
            throw new ServiceException("作品标题不能为空");
        }
        foreach (string field in WorkInforFields)
        {
            work.Infor[field] = r[field];
        }
    }

    private Work FindWork(string workId)
    {
        return Data.Works.Find(w => w.WorkID == workId) ?? throw new ServiceException("作品不存在");
    }
}
