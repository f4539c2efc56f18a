// Stand-in web service: the editor's calls: the finish count of a work's captions, reported when the editor
// closes, and the works on show (every finished upload, newest first, with its pages in order).
using System.Text.Json.Nodes;

public partial class State
{
    /// <summary>Work id → how far its captions are done, in percent.</summary>
    public Dictionary<string, int> FinishCounts = new Dictionary<string, int>();
    /// <summary>Work id → when its finish count was last reported: when its draft was last edited.</summary>
    public Dictionary<string, string> LastEditTimes = new Dictionary<string, string>();
}

public partial class Service
{
    /// <summary>Records the finish count ("finishcount", percent) of the work "workid", and the time.</summary>
    public JsonObject ReportFinishCount(Request r)
    {
        if (r["workid"] == "")
        {
            throw new ServiceException("作品编号为空");
        }
        Data.FinishCounts[r["workid"]] = r.Int("finishcount");
        Data.LastEditTimes[r["workid"]] = Now();
        return Ok();
    }

    /// <summary>The works on show: workid, the name, subtitle and intro of the registered work, and pages (url and intro of each page, covers left out).</summary>
    public JsonObject GetMovieShow(Request r)
    {
        JsonArray works = new JsonArray();
        foreach (WorkUpload upload in Enumerable.Reverse(Data.WorkUploads).Where(u => u.Finished))
        {
            JsonArray pages = new JsonArray();
            foreach (UploadedPage page in upload.Pages.Where(p => int.Parse(p.Index) > 0).OrderBy(p => int.Parse(p.Index)))
            {
                pages.Add(new JsonObject { ["url"] = page.Url, ["intro"] = page.Intro });
            }
            Dictionary<string, string> infor = Data.Works.Find(w => w.WorkID == upload.WorkId)?.Infor ?? new Dictionary<string, string>();
            works.Add(new JsonObject
            {
                ["workid"] = upload.WorkId, ["name"] = infor.GetValueOrDefault("FilmName", ""), ["subtitle"] = infor.GetValueOrDefault("SubTitle", ""),
                ["intro"] = infor.GetValueOrDefault("FilmIntro", ""), ["pages"] = pages
            });
        }
        JsonObject reply = Ok();
        reply["works"] = works;
        return reply;
    }
}
