// Stand-in web service: what the start window asks besides the accounts. It stands in for the IP service (the caller's address), the
// IP location and weather services (the places listed in shipped/places.txt, by address prefix, with their weather and AQI), and
// takes where a user logs in from. SetUserOpt stands in for the platform deciding where an account goes after login.
using System.Text.Json.Nodes;

public class UserLocation
{
    public string UserId, Province, City, Adcode, District;
    public DateTime Time;
}

public partial class State
{
    public List<UserLocation> UserLocations = new List<UserLocation>();
}

public partial class Service
{
    private static readonly string[] AqiLevels = { "优", "良", "轻度污染", "中度污染", "重度污染", "严重污染" };

    /// <summary>The row of shipped/places.txt (prefix, province, city, adcode, weather, temp, low, high, sunrise, sunset, aqi) whose prefix
    /// starts the address (column 0), or whose column equals the value; null when none.</summary>
    private static string[] Place(int column, string value)
    {
        return File.ReadAllLines(ShippedPath("places.txt")).Where(l => !l.StartsWith("#")).Select(l => l.Split('\t'))
            .FirstOrDefault(f => column == 0 ? value.StartsWith(f[0]) : f[column] == value);
    }

    public JsonObject GetIpAdress(Request r)
    {
        JsonObject reply = Ok();
        reply["ip"] = r.Ip;
        return reply;
    }

    /// <summary>The place of an address (ip): status "1" with province, city, adcode; "0" when it is not known.</summary>
    public JsonObject GetIpLocation(Request r)
    {
        string[] f = Place(0, r["ip"]);
        JsonObject reply = Ok();
        reply["status"] = f == null ? "0" : "1";
        reply["province"] = f == null ? "None" : f[1];
        reply["city"] = f == null ? "None" : f[2];
        reply["adcode"] = f == null ? "None" : f[3];
        return reply;
    }

    /// <summary>The weather of a place (adcode): errNum 0 with city, weather, temp, l_tmp, h_tmp, sunrise, sunset.</summary>
    public JsonObject GetWeather(Request r)
    {
        string[] f = Place(3, r["adcode"]);
        if (f == null)
        {
            return new JsonObject { ["ok"] = true, ["errNum"] = -1, ["errMsg"] = "没有该地区的天气" };
        }
        return new JsonObject { ["ok"] = true, ["errNum"] = 0, ["city"] = f[2], ["weather"] = f[4], ["temp"] = f[5], ["l_tmp"] = f[6], ["h_tmp"] = f[7],
            ["sunrise"] = f[8], ["sunset"] = f[9] };
    }

    /// <summary>The air quality of a place (adcode): errNum 0 with aqi and its level (up to 50, 100, 150, 200, 300, above).</summary>
    public JsonObject GetAQI(Request r)
    {
        string[] f = Place(3, r["adcode"]);
        if (f == null)
        {
            return new JsonObject { ["ok"] = true, ["errNum"] = -1, ["errMsg"] = "没有该地区的空气质量" };
        }
        int aqi = int.Parse(f[10]);
        return new JsonObject { ["ok"] = true, ["errNum"] = 0, ["aqi"] = aqi, ["level"] = AqiLevels[aqi <= 200 ? Math.Max(aqi - 1, 0) / 50 : aqi <= 300 ? 4 : 5] };
    }

    /// <summary>Where a user (userid) logs in from: province, city, adcode, district.</summary>
    public JsonObject UpdateUserLocationInfor(Request r)
    {
        if (!Data.Users.Exists(u => u.Id.ToString() == r["userid"]))
        {
            throw new ServiceException("账号不存在。");
        }
        Data.UserLocations.RemoveAll(l => l.UserId == r["userid"]);
        Data.UserLocations.Add(new UserLocation { UserId = r["userid"], Province = r["province"], City = r["city"], Adcode = r["adcode"], District = r["district"], Time = DateTime.Now });
        return Ok();
    }

    /// <summary>The platform: where an account (email) goes after login (optname main, ckemail, signap, signvip), with optmsg and opturl for signvip.</summary>
    public JsonObject SetUserOpt(Request r)
    {
        User user = UserByEmail(r["email"]) ?? throw new ServiceException("账号不存在。");
        user.OptName = r["optname"];
        user.OptMsg = r["optmsg"];
        user.OptUrl = r["opturl"];
        return Ok();
    }
}
