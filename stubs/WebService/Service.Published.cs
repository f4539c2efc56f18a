// Stand-in web service: the works once submitted (a finished upload puts a work into review): each user's works
// by state with the works window's filters and paging, taking a work offline and back online, urging a review,
// the package of an offline work, the ownership check and the deletion of a work not yet submitted; the movie
// database the search reads (shipped/movies.tsv, made-up films); the user's messages; and the web pages the
// client shows (the user's page, the messages, a work's page). EditorMoveWork stands in for the platform's
// editors moving a work between states.
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using ICSharpCode.SharpZipLib.Zip;

public partial class State
{
    public List<WorkState> WorkStates = new List<WorkState>();
    public List<UserMessage> Messages = new List<UserMessage>();
}

/// <summary>Where a submitted work stands: State "online" (Grade 1 pending, 2..5 graded S, A, B, C), "ondate"
/// (premiere on OnDate, graded too), "official" (WeekLevel 1 none, 2..4 the editors' ratings, Score 0..10) or
/// "offline" (OffType 1 by hand, 2 failed review, with a Reason).</summary>
public class WorkState
{
    public string WorkID, State = "online", OnDate = "", Reason = "", SubmitTime = "", StateTime = "";
    public int Grade = 1, WeekLevel, OffType, Played, Liked, Gold, Danmu;
    public double Score;
    public bool Urged;
}

public class UserMessage
{
    public string UserId, Text, Time;
    public bool Read;
}

public partial class Service
{
    /// <summary>The password of .gms packages, the client's GMSPackagePwd (src/App.config).</summary>
    private const string GmsPackagePwd = "zr-Gms#5e1f-pack";

    private static readonly string[] Posters = { "PosterSmallImage", "PosterBigImage", "PosterFirstPageImage", "PosterFirstPageImageGS" };

    private static List<string[]> movies;

    /// <summary>The films: id, title, year, director, actors, genres, place, score, wish, gold.</summary>
    private static List<string[]> Movies
    {
        get { return movies ??= File.ReadAllLines(ShippedPath("movies.tsv")).Where(l => l != "").Select(l => l.Split('\t')).ToList(); }
    }

    private static string Now()
    {
        return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }

    /// <summary>A finished upload puts its work into review (called by UploadMovieIntroAndQiniuUrl).</summary>
    private void Submitted(WorkUpload upload)
    {
        Data.WorkStates.RemoveAll(s => s.WorkID == upload.WorkId);
        Data.WorkStates.Add(new WorkState { WorkID = upload.WorkId, SubmitTime = Now(), StateTime = Now() });
    }

    /// <summary>The work "workid", which must be the user "userid"'s.</summary>
    private Work OwnWork(Request r)
    {
        Work work = FindWork(r["workid"]);
        if (work.UserId != r["userid"])
        {
            throw new ServiceException("此作品不是当前登录的账号创建的");
        }
        return work;
    }

    private WorkState StateOf(string workId)
    {
        return Data.WorkStates.Find(s => s.WorkID == workId);
    }

    /// <summary>Answers ok when the work "workid" is the user "userid"'s.</summary>
    public JsonObject UserMovieFileCheck(Request r)
    {
        OwnWork(r);
        return Ok();
    }

    /// <summary>Deletes the user's work "workid", which must not have been submitted.</summary>
    public JsonObject DeleteEditMovie(Request r)
    {
        Work work = OwnWork(r);
        if (StateOf(work.WorkID) != null)
        {
            throw new ServiceException("作品已提交，不能删除");
        }
        Data.Works.Remove(work);
        return Ok();
    }

    /// <summary>The numbers of the user's works online, premiering, official and offline, and of unread messages.</summary>
    public JsonObject GetUserMovieNum(Request r)
    {
        JsonObject reply = Ok();
        foreach (string state in new[] { "online", "ondate", "official", "offline" })
        {
            reply[state] = UserWorks(r["userid"], state).Count();
        }
        reply["message"] = Data.Messages.Count(m => m.UserId == r["userid"] && !m.Read);
        return reply;
    }

    private IEnumerable<(Work, WorkState)> UserWorks(string userId, string state)
    {
        return Data.Works.Where(w => w.UserId == userId).Select(w => (w, StateOf(w.WorkID))).Where(p => p.Item2 != null && p.Item2.State == state);
    }

    /// <summary>
    /// One page ("page" from 0, "size" works) of the user's works in "state", newest first, filtered by genre "tv"
    /// (1 films, 2 series), "type" (a genre among its Tags), "pcklv" (online and premiere grade), "weeklv" (official
    /// rating) and "offtype"; 0 or "" takes all. Answers total, pagetotal and works.
    /// </summary>
    public JsonObject GetUserMovieFile(Request r)
    {
        string state = r["state"];
        IEnumerable<(Work, WorkState)> works = UserWorks(r["userid"], state).Reverse().Where(p =>
            (r.Int("tv") == 0 || (p.Item1.Infor["FilmType"] == "电影") == (r.Int("tv") == 1))
            && (r["type"] == "" || p.Item1.Infor["Tags"].Split('/').Contains(r["type"]))
            && (state == "official" ? r.Int("weeklv") == 0 || p.Item2.WeekLevel == r.Int("weeklv")
                : state == "offline" ? r.Int("offtype") == 0 || p.Item2.OffType == r.Int("offtype")
                : r.Int("pcklv") == 0 || p.Item2.Grade == r.Int("pcklv")));
        JsonObject reply = Ok();
        reply["works"] = Page(works.ToList(), r, reply, p => WorkJson(p.Item1, p.Item2));
        return reply;
    }

    /// <summary>Puts one page of items into the reply's total and pagetotal and answers it as an array.</summary>
    private static JsonArray Page<T>(List<T> items, Request r, JsonObject reply, Func<T, JsonNode> json)
    {
        int size = Math.Max(r.Int("size"), 1);
        int pageTotal = (items.Count + size - 1) / size;
        reply["total"] = items.Count;
        reply["pagetotal"] = pageTotal;
        return new JsonArray(items.Skip(Math.Clamp(r.Int("page"), 0, Math.Max(pageTotal - 1, 0)) * size).Take(size).Select(json).ToArray());
    }

    /// <summary>A work as the client's UserMovieFileInfor names it.</summary>
    private JsonObject WorkJson(Work work, WorkState s)
    {
        JsonObject json = new JsonObject { ["WorkID"] = work.WorkID, ["MovieUrl"] = BaseUrl + "web/work?workid=" + work.WorkID };
        foreach (KeyValuePair<string, string> field in work.Infor)
        {
            json[field.Key] = field.Value;
        }
        WorkUpload upload = LastUpload(work.WorkID);
        json["PosterUrl"] = upload?.Pages.Find(p => p.Index == "-3")?.Url ?? "";
        json["BigPosterUrl"] = upload?.Pages.Find(p => p.Index == "-2")?.Url ?? "";
        string[] movie = MovieOf(work.Infor.GetValueOrDefault("DbUrl"));
        json["MovieTitle"] = movie == null ? "" : movie[1];
        User user = Data.Users.Find(u => u.Id.ToString() == work.UserId);
        json["FinishCount"] = Data.FinishCounts.GetValueOrDefault(work.WorkID);
        json["LastEditTime"] = Data.LastEditTimes.GetValueOrDefault(work.WorkID, "");
        json["NickName"] = user?.NickName;
        json["Avatar"] = user?.Avatar;
        if (s != null)
        {
            json["Grade"] = s.Grade;
            json["WeekLevel"] = s.WeekLevel;
            json["OffType"] = s.OffType;
            json["Reason"] = s.Reason;
            json["OnDate"] = s.OnDate;
            json["SubmitTime"] = s.SubmitTime;
            json["StateTime"] = s.StateTime;
            json["WorkScore"] = s.Score;
            json["Played"] = s.Played;
            json["Liked"] = s.Liked;
            json["Gold"] = s.Gold;
            json["Danmu"] = s.Danmu;
        }
        return json;
    }

    private WorkUpload LastUpload(string workId)
    {
        return Data.WorkUploads.LastOrDefault(u => u.WorkId == workId && u.Finished);
    }

    /// <summary>Takes the user's work offline ("operate" 0) or puts an offline work back online (1; after a failed review it is reviewed again).</summary>
    public JsonObject OperateMovieFile(Request r)
    {
        WorkState s = StateOf(OwnWork(r).WorkID) ?? throw new ServiceException("作品尚未提交");
        if ((s.State == "offline") != (r["operate"] == "1"))
        {
            throw new ServiceException(s.State == "offline" ? "作品已下线" : "作品不在下线中");
        }
        s.Grade = r["operate"] == "1" && s.OffType == 2 ? 1 : s.Grade;
        s.State = r["operate"] == "1" ? "online" : "offline";
        s.OffType = r["operate"] == "1" ? 0 : 1;
        s.Reason = "";
        s.StateTime = Now();
        return Ok();
    }

    /// <summary>Urges the review of the user's pending work, once.</summary>
    public JsonObject UrgeOnlineMovie(Request r)
    {
        WorkState s = StateOf(OwnWork(r).WorkID);
        if (s == null || s.State != "online" || s.Grade != 1)
        {
            throw new ServiceException("作品不在待审中");
        }
        if (s.Urged)
        {
            throw new ServiceException("已经催过了");
        }
        s.Urged = true;
        return Ok();
    }

    /// <summary>
    /// The package of the user's offline work, built from its last upload as the client packs a work: a password zip of
    /// the folder "name_workid" with the pages, their captions in GraphEditorScript.ges and the covers in PosterImages.
    /// Answers FileName and DownloadUrl.
    /// </summary>
    public JsonObject GetMovieDownloadUrl(Request r)
    {
        Work work = OwnWork(r);
        if (StateOf(work.WorkID)?.State != "offline")
        {
            throw new ServiceException("只能下载下线的作品");
        }
        WorkUpload upload = LastUpload(work.WorkID) ?? throw new ServiceException("作品没有上传的内容");
        string name = work.Infor["FilmName"] + "_" + work.WorkID;
        List<UploadedPage> pages = upload.Pages.Where(p => int.Parse(p.Index) > 0).OrderBy(p => int.Parse(p.Index)).ToList();
        XElement script = new XElement("List", new XAttribute("Workid", work.WorkID), new XAttribute("PopTitle", work.Infor["SubTitle"]),
            new XAttribute("PopDesc", work.Infor["Tags"]), new XAttribute("CreatTime", Now()), new XAttribute("TotalPageNum", pages.Count),
            pages.Select(p => new XElement("Item", new XAttribute("Key", p.Index + "." + p.Type), p.Intro)));
        MemoryStream package = new MemoryStream();
        using (ZipOutputStream zip = new ZipOutputStream(package) { Password = GmsPackagePwd })
        {
            foreach (UploadedPage page in upload.Pages)
            {
                int index = int.Parse(page.Index);
                AddEntry(zip, name + "/" + (index > 0 ? page.Index + "." + page.Type : "PosterImages/" + Posters[index + 3] + ".jpg"),
                    File.ReadAllBytes(FilePath(page.Url.Substring((BaseUrl + "files/").Length))));
            }
            AddEntry(zip, name + "/GraphEditorScript.ges", Encoding.UTF8.GetBytes(script.ToString()));
        }
        JsonObject reply = Ok();
        reply["FileName"] = name;
        reply["DownloadUrl"] = StoreFile("packages/" + work.WorkID + "/" + name + ".gms", package.ToArray());
        return reply;
    }

    private static void AddEntry(ZipOutputStream zip, string name, byte[] bytes)
    {
        zip.PutNextEntry(new ZipEntry(name) { IsUnicodeText = true });
        zip.Write(bytes, 0, bytes.Length);
    }

    /// <summary>
    /// The platform's editors move a work: "state" online (with "grade" 1 pending, 2..5 S..C), ondate (with "grade" and
    /// "ondate"), official (with "weeklv" 1..4 and "score"), offline (with "offtype" 1 by hand or 2 failed review, and
    /// "reason"). The owner gets a message.
    /// </summary>
    public JsonObject EditorMoveWork(Request r)
    {
        Work work = FindWork(r["workid"]);
        WorkState s = StateOf(work.WorkID);
        if (s == null)
        {
            Data.WorkStates.Add(s = new WorkState { WorkID = work.WorkID, SubmitTime = Now() });
        }
        s.State = r["state"];
        s.Grade = Math.Max(r.Int("grade"), 1);
        s.OnDate = r["ondate"];
        s.WeekLevel = r.Int("weeklv");
        s.Score = double.TryParse(r["score"], out double score) ? score : 0;
        s.OffType = r.Int("offtype");
        s.Reason = r["reason"];
        s.StateTime = Now();
        Data.Messages.Add(new UserMessage { UserId = work.UserId, Time = Now(), Text = "您的作品《" + work.Infor["FilmName"] + "》" + StateText(s) });
        return Ok();
    }

    private static string StateText(WorkState s)
    {
        string grade = s.Grade > 1 ? "，评为" + "SABC"[s.Grade - 2] + "级" : "";
        return s.State switch
        {
            "online" => (s.Grade == 1 ? "正在审核" : "已上线") + grade,
            "ondate" => "将于" + s.OnDate + "首播" + grade,
            "official" => "已被官方收录" + (s.WeekLevel > 1 ? "，评为" + new[] { "略屌", "震精", "神作" }[s.WeekLevel - 2] : ""),
            _ => (s.OffType == 2 ? "评审未通过" : "已下线") + (s.Reason == "" ? "" : "：" + s.Reason),
        };
    }

    /// <summary>The film a link like ".../subject/1000001/" refers to, null when none.</summary>
    private static string[] MovieOf(string url)
    {
        Match id = Regex.Match(url ?? "", @"subject/(\d+)");
        return id.Success ? Movies.Find(m => m[0] == id.Groups[1].Value) : null;
    }

    private JsonObject MovieJson(string[] m)
    {
        return new JsonObject
        {
            ["DbUrl"] = BaseUrl + "subject/" + m[0] + "/", ["Title"] = m[1], ["Year"] = m[2], ["Director"] = m[3], ["Actors"] = m[4],
            ["Genres"] = m[5], ["Place"] = m[6], ["Score"] = double.Parse(m[7]), ["Wish"] = int.Parse(m[8]), ["Gold"] = int.Parse(m[9])
        };
    }

    /// <summary>One page ("page", "size") of the films whose title contains "keyword": total, pagetotal, movies.</summary>
    public JsonObject SearchDbMovie(Request r)
    {
        JsonObject reply = Ok();
        reply["movies"] = Page(Movies.Where(m => m[1].Contains(r["keyword"])).ToList(), r, reply, MovieJson);
        return reply;
    }

    /// <summary>The film "dburl" refers to, with the drafts made of it (Doing) and its works on show (Online).</summary>
    public JsonObject GetDbMovieInfor(Request r)
    {
        string[] m = MovieOf(r["dburl"]) ?? throw new ServiceException("影片库中没有这部影片");
        List<Work> works = Data.Works.Where(w => MovieOf(w.Infor.GetValueOrDefault("DbUrl")) == m).ToList();
        List<JsonObject> doing = works.Where(w => StateOf(w.WorkID) == null).Select(w => WorkJson(w, null)).ToList();
        List<(Work, WorkState)> shown = works.Select(w => (w, StateOf(w.WorkID))).Where(p => p.Item2 != null && p.Item2.State != "offline").ToList();
        Work first = shown.Where(p => p.Item2.State == "official").OrderBy(p => p.Item2.StateTime).Select(p => p.Item1).FirstOrDefault();
        JsonObject movie = MovieJson(m);
        movie["Doing"] = new JsonArray(doing.Take(5).ToArray());
        movie["DoingNum"] = doing.Count;
        movie["Online"] = new JsonArray(shown.Take(2).Select(p => (JsonNode)WorkJson(p.Item1, p.Item2)).ToArray());
        movie["OnlineNum"] = shown.Count;
        movie["Contributor"] = first == null ? "" : Data.Users.Find(u => u.Id.ToString() == first.UserId)?.NickName;
        JsonObject reply = Ok();
        reply["movie"] = movie;
        return reply;
    }

    /// <summary>
    /// The web pages (GET /web/{page}): "work" (workid) a work on show with its pages; "home" and "message" (userid and
    /// token, the MD5 of userid and the account's MD5 password) the user's page and messages, which are then read.
    /// </summary>
    public string WebPage(string page, Func<string, string> query)
    {
        StringBuilder html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>");
        User user = Data.Users.Find(u => u.Id.ToString() == query("userid"));
        if (page == "work")
        {
            Work work = Data.Works.Find(w => w.WorkID == query("workid"));
            WorkState s = work == null ? null : StateOf(work.WorkID);
            if (s == null || s.State == "offline")
            {
                return html.Append("<p>作品不存在或已下线</p></body></html>").ToString();
            }
            html.Append("<h1>" + Html(work.Infor["FilmName"]) + "</h1><h2>" + Html(work.Infor["SubTitle"]) + "</h2>");
            foreach (UploadedPage p in LastUpload(work.WorkID)?.Pages.Where(p => int.Parse(p.Index) > 0) ?? Enumerable.Empty<UploadedPage>())
            {
                html.Append("<p><img src=\"" + p.Url + "\"><br>" + Html(p.Intro) + "</p>");
            }
        }
        else if (user == null || query("token") != Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(user.Id + user.Pwd))))
        {
            html.Append("<p>请先登录</p>");
        }
        else if (page == "message")
        {
            html.Append("<h1>" + Html(user.NickName) + "的消息</h1>");
            foreach (UserMessage m in Enumerable.Reverse(Data.Messages).Where(m => m.UserId == query("userid")))
            {
                html.Append("<p>" + (m.Read ? "" : "[未读] ") + m.Time + " " + Html(m.Text) + "</p>");
                m.Read = true;
            }
        }
        else
        {
            html.Append("<h1><img src=\"" + user.Avatar + "\" width=\"44\"> " + Html(user.NickName) + "的主页</h1>");
            foreach (Work w in Data.Works.Where(w => w.UserId == query("userid") && StateOf(w.WorkID) != null))
            {
                html.Append("<p><a href=\"" + BaseUrl + "web/work?workid=" + w.WorkID + "\">" + Html(w.Infor["FilmName"]) + "</a> " + Html(StateText(StateOf(w.WorkID))) + "</p>");
            }
        }
        return html.Append("</body></html>").ToString();
    }

    private static string Html(string text)
    {
        return WebUtility.HtmlEncode(text);
    }
}
