// Stand-in web service: pairing with the phone for FTP transfers (the phone's own call included),
// the image store that uploads go to, and the upload of a work's pages and captions.
using System.Security.Cryptography;
using System.Text.Json.Nodes;

public partial class State
{
    public List<FtpPairing> FtpPairings = new List<FtpPairing>();
    public List<WorkUpload> WorkUploads = new List<WorkUpload>();
}

/// <summary>A QR key shown on the PC and, once the phone has scanned it, the FTP server the phone offers.</summary>
public class FtpPairing
{
    public string Key, Code, Host, User, Password, Path, Type, File;
    public int Port;
    public bool Offered;
}

public class WorkUpload
{
    public string Key, WorkId, DbUrl, GesMd5;
    public int ImageCount;
    public bool Finished;
    public List<UploadedPage> Pages = new List<UploadedPage>();
}

public class UploadedPage
{
    public string Index, Intro, Url, Type;
    public int Width, Height;
    public long Size;
    public bool IsLast;
}

public partial class Service
{
    /// <summary>The PC registers a pairing key; answers the text its QR code shows.</summary>
    public JsonObject SendFtpQrCodeKey(Request r)
    {
        if (r["key"] == "")
        {
            throw new ServiceException("二维码key为空");
        }
        FtpPairing pairing = new FtpPairing { Key = r["key"], Code = "zrftp:" + r["key"] };
        Data.FtpPairings.Add(pairing);
        JsonObject reply = Ok();
        reply["qrcode"] = pairing.Code;
        return reply;
    }

    /// <summary>The phone's call: it scanned a code (field "code") and offers its FTP server, what to do ("1" send to phone, "0" get back) and which file.</summary>
    public JsonObject PhoneFtpOffer(Request r)
    {
        FtpPairing pairing = Data.FtpPairings.Find(p => p.Code == r["code"]) ?? throw new ServiceException("二维码无效");
        pairing.Host = r["host"];
        pairing.Port = r.Int("port");
        pairing.User = r["user"];
        pairing.Password = r["password"];
        pairing.Path = r["path"];
        pairing.Type = r["type"];
        pairing.File = r["file"];
        pairing.Offered = true;
        return Ok();
    }

    /// <summary>The PC polls: answers the phone's FTP server once the phone has scanned the key's code.</summary>
    public JsonObject FtpConnectDevice(Request r)
    {
        FtpPairing pairing = Data.FtpPairings.Find(p => p.Key == r["key"]) ?? throw new ServiceException("二维码无效");
        if (!pairing.Offered)
        {
            return Fail("等待手机扫码");
        }
        JsonObject reply = Ok();
        reply["host"] = pairing.Host;
        reply["port"] = pairing.Port;
        reply["user"] = pairing.User;
        reply["password"] = pairing.Password;
        reply["path"] = pairing.Path;
        reply["type"] = pairing.Type;
        reply["file"] = pairing.File;
        return reply;
    }

    /// <summary>The image store: keeps the image (field "file") under its MD5 and answers its URL, type, width, height and size.</summary>
    public JsonObject QiniuUpload(Request r)
    {
        byte[] bytes = r.File("file") ?? throw new ServiceException("没有图片");
        (string type, int width, int height) = ImageHeader(bytes);
        JsonObject reply = Ok();
        reply["url"] = StoreFile("images/" + Convert.ToHexStringLower(MD5.HashData(bytes)) + "." + type, bytes);
        reply["type"] = type;
        reply["width"] = width;
        reply["height"] = height;
        reply["size"] = bytes.Length;
        return reply;
    }

    /// <summary>Starts the upload of a work of imgcount images; answers its upload key.</summary>
    public JsonObject SetupMovieUpload(Request r)
    {
        if (r["workid"] == "")
        {
            throw new ServiceException("作品编号为空");
        }
        WorkUpload upload = new WorkUpload { Key = Guid.NewGuid().ToString("N"), WorkId = r["workid"], DbUrl = r["dburl"], GesMd5 = r["gesmd5"], ImageCount = r.Int("imgcount") };
        Data.WorkUploads.Add(upload);
        JsonObject reply = Ok();
        reply["uploadkey"] = upload.Key;
        return reply;
    }

    /// <summary>Drops an upload that never finished, with the pages it recorded.</summary>
    public JsonObject CleanMovieFile(Request r)
    {
        Data.WorkUploads.RemoveAll(u => u.Key == r["uploadkey"] && !u.Finished);
        return Ok();
    }

    /// <summary>Records one page: its caption and the URL of its image in the store; islast "1" ends the upload.</summary>
    public JsonObject UploadMovieIntroAndQiniuUrl(Request r)
    {
        WorkUpload upload = Data.WorkUploads.Find(u => u.Key == r["uploadkey"] && !u.Finished) ?? throw new ServiceException("上传已失效，请重新上传");
        string url = r["url"];
        if (!url.StartsWith(BaseUrl + "files/images/") || !File.Exists(FilePath(url.Substring((BaseUrl + "files/").Length))))
        {
            throw new ServiceException("图片地址无效");
        }
        upload.Pages.Add(new UploadedPage { Index = r["index"], Intro = r["intro"], Url = url, Type = r["type"], Width = r.Int("width"), Height = r.Int("height"), Size = r.Int("size"), IsLast = r["islast"] == "1" });
        if (r["islast"] == "1")
        {
            if (upload.Pages.Count != upload.ImageCount)
            {
                throw new ServiceException("图片数量不符，请重新上传");
            }
            upload.Finished = true;
            Submitted(upload);
        }
        return Ok();
    }

    /// <summary>Type, width and height read from a PNG, JPEG, GIF or BMP header.</summary>
    private static (string, int, int) ImageHeader(byte[] b)
    {
        if (b.Length > 24 && b[0] == 0x89 && b[1] == 'P')
        {
            return ("png", b[16] << 24 | b[17] << 16 | b[18] << 8 | b[19], b[20] << 24 | b[21] << 16 | b[22] << 8 | b[23]);
        }
        if (b.Length > 10 && b[0] == 'G' && b[1] == 'I')
        {
            return ("gif", b[6] | b[7] << 8, b[8] | b[9] << 8);
        }
        if (b.Length > 26 && b[0] == 'B' && b[1] == 'M')
        {
            return ("bmp", BitConverter.ToInt32(b, 18), Math.Abs(BitConverter.ToInt32(b, 22)));
        }
        for (int i = 2; b.Length > 1 && b[0] == 0xFF && b[1] == 0xD8 && i + 9 < b.Length && b[i] == 0xFF; i += 2 + (b[i + 2] << 8 | b[i + 3]))
        {
            byte m = b[i + 1];
            if (m >= 0xC0 && m <= 0xCF && m != 0xC4 && m != 0xC8 && m != 0xCC)
            {
                return ("jpg", b[i + 7] << 8 | b[i + 8], b[i + 5] << 8 | b[i + 6]);
            }
        }
        throw new ServiceException("不是图片");
    }
}
