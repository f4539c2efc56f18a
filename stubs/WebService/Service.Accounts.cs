// Stand-in web service: accounts. Nickname and e-mail checks, verification codes e-mailed (here: appended to
// outbox.txt in the data folder as "e-mail <tab> type <tab> code"), registration with an avatar, login by e-mail
// and MD5 password, QR login keys, password reset and e-mail change by code. AppUserRegist and AppConfirmQrLogin
// stand in for the phone app.
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Nodes;

public class User
{
    public int Id;
    public string NickName, Email, Pwd, Avatar;
    public int ImgId;
    /// <summary>Where the client goes after login: "main", or "ckemail" for an account whose e-mail is not checked yet.</summary>
    public string OptName;
    /// <summary>For "signvip": the message the client shows and the page it offers to open.</summary>
    public string OptMsg = "", OptUrl = "";
}

public class VerifyCode
{
    public string Email, Code;
    public int Type;
    public bool Checked;
}

public class LoginKey
{
    public string Key, Seed;
    /// <summary>The account the phone app confirmed the key for, 0 until then.</summary>
    public int UserId;
}

public partial class State
{
    public List<User> Users = new List<User>();
    public List<VerifyCode> Codes = new List<VerifyCode>();
    public List<LoginKey> LoginKeys = new List<LoginKey>();
}

public partial class Service
{
    // Kinds of code, numbered as the client's CommonPara.SendVerifyEmailType.
    private const int RegistEmail = 0, ChangeEmailCode = 1, ForgetPwdEmail = 2;

    /// <summary>MD5 of the client's CommonPara.CheckEmailAutoPwd: the placeholder that keeps the password.</summary>
    private static readonly string KeepPwd = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes("gms keep"))).ToLowerInvariant();

    private User UserByEmail(string email)
    {
        return Data.Users.Find(u => string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase));
    }

    private User Login(Request r)
    {
        User user = UserByEmail(r["email"]);
        if (user == null || user.Pwd != r["pwd"])
        {
            throw new ServiceException("邮箱或密码错误。");
        }
        return user;
    }

    /// <summary>Checks a code sent to that e-mail for that kind, and marks it checked.</summary>
    private VerifyCode CheckCode(string email, string code, int type)
    {
        VerifyCode found = Data.Codes.Find(c => c.Email == email && c.Type == type && c.Code == code);
        if (found == null)
        {
            throw new ServiceException("验证码错误！");
        }
        found.Checked = true;
        return found;
    }

    private void CheckUnique(User self, string nickName, string email)
    {
        if (nickName != null && Data.Users.Exists(u => u != self && u.NickName == nickName))
        {
            throw new ServiceException("该昵称已被他人征服。");
        }
        if (Data.Users.Exists(u => u != self && string.Equals(u.Email, email, StringComparison.OrdinalIgnoreCase)))
        {
            throw new ServiceException("该Email已被他人占用。");
        }
    }

    /// <summary>The account's data as login answers it.</summary>
    private JsonObject UserInfor(User user)
    {
        JsonObject reply = Ok();
        reply["userid"] = user.Id.ToString();
        reply["nickname"] = user.NickName;
        reply["email"] = user.Email;
        reply["pwd"] = user.Pwd;
        reply["avatar"] = user.Avatar;
        reply["optname"] = user.OptName;
        reply["opttitle"] = user.OptName == "ckemail" ? "验证邮箱，成为图解师" : "";
        reply["optmsg"] = user.OptMsg;
        reply["opturl"] = user.OptUrl;
        if (user.OptName == "signap" || user.OptName == "signvip")
        {
            user.OptName = "main";  // a one-time notice: the next login opens the works window
        }
        return reply;
    }

    private User NewUser(string nickName, string email, string pwd, string optName)
    {
        CheckUnique(null, nickName, email);
        User user = new User { Id = Data.Users.Count + 1, NickName = nickName, Email = email, Pwd = pwd, ImgId = 18, OptName = optName };
        user.Avatar = StoreFile("avatars/" + user.Id + ".jpg", File.ReadAllBytes(ShippedPath("avatar.jpg")));
        Data.Users.Add(user);
        return user;
    }

    public JsonObject CheckNickName(Request r)
    {
        CheckUnique(null, r["nickname"], null);
        return Ok();
    }

    public JsonObject CheckEmail(Request r)
    {
        CheckUnique(null, null, r["email"]);
        return Ok();
    }

    /// <summary>E-mails a 6-digit code: for a password reset to an account's e-mail, else to a free one.</summary>
    public JsonObject SendVerifyEmail(Request r)
    {
        string email = r["email"];
        int type = r.Int("type");
        if (email == "")
        {
            throw new ServiceException("请填写邮箱。");
        }
        if (type == ForgetPwdEmail && UserByEmail(email) == null)
        {
            throw new ServiceException("该Email尚未注册。");
        }
        if (type != ForgetPwdEmail)
        {
            CheckUnique(null, null, email);
        }
        string code = RandomNumberGenerator.GetInt32(1000000).ToString("D6");
        Data.Codes.RemoveAll(c => c.Email == email && c.Type == type);
        Data.Codes.Add(new VerifyCode { Email = email, Type = type, Code = code });
        File.AppendAllText(Path.Combine(dataDir, "outbox.txt"), email + "\t" + type + "\t" + code + "\n");
        return Ok();
    }

    public JsonObject CheckEmailVerify(Request r)
    {
        CheckCode(r["email"], r["code"], r.Int("type"));
        return Ok();
    }

    /// <summary>
    /// Registers an account (userid 0, after its e-mail code was checked) or completes one the phone app made
    /// (its userid): nickname, e-mail, MD5 password, avatar preset imgid or uploaded file imgdata.
    /// </summary>
    public JsonObject NewUserRegist(Request r)
    {
        User user;
        if (r.Int("userid") == 0)
        {
            VerifyCode code = Data.Codes.Find(c => c.Email == r["email"] && c.Type == RegistEmail && c.Checked);
            if (code == null)
            {
                throw new ServiceException("请先验证邮箱。");
            }
            user = NewUser(r["nickname"], r["email"], r["pwd"], "main");
            Data.Codes.Remove(code);
        }
        else
        {
            user = Data.Users.Find(u => u.Id == r.Int("userid")) ?? throw new ServiceException("账号不存在。");
            CheckUnique(user, r["nickname"], r["email"]);
            user.NickName = r["nickname"];
            user.Email = r["email"];
            user.OptName = "main";
            if (r["pwd"] != KeepPwd)
            {
                user.Pwd = r["pwd"];
            }
        }
        user.ImgId = r.Int("imgid");
        user.Avatar = StoreFile("avatars/" + user.Id + ".jpg", r.File("imgdata") ?? File.ReadAllBytes(ShippedPath("avatar.jpg")));
        return Ok();
    }

    public JsonObject UserLogin(Request r)
    {
        return UserInfor(Login(r));
    }

    /// <summary>Hands out a login key for the client's seed, to be shown as a QR code.</summary>
    public JsonObject SendLoginQrCodeKey(Request r)
    {
        LoginKey key = new LoginKey { Seed = r["key"], Key = "gmslogin:" + Guid.NewGuid().ToString("N") };
        Data.LoginKeys.Add(key);
        JsonObject reply = Ok();
        reply["key"] = key.Key;
        return reply;
    }

    /// <summary>Answers the account once the phone app has confirmed the key; the key is then used up.</summary>
    public JsonObject UserQRLogin(Request r)
    {
        LoginKey key = Data.LoginKeys.Find(k => k.Key == r["key"]) ?? throw new ServiceException("二维码已失效，请重新打开。");
        if (key.UserId == 0)
        {
            throw new ServiceException("等待手机扫码确认。");
        }
        Data.LoginKeys.Remove(key);
        return UserInfor(Data.Users.Find(u => u.Id == key.UserId));
    }

    /// <summary>The phone app: the account logged in there (email, pwd) confirms the key it scanned.</summary>
    public JsonObject AppConfirmQrLogin(Request r)
    {
        LoginKey key = Data.LoginKeys.Find(k => k.Key == r["key"]) ?? throw new ServiceException("二维码已失效。");
        key.UserId = Login(r).Id;
        return Ok();
    }

    /// <summary>The phone app: an account registered there, whose e-mail the client still has to check ("ckemail").</summary>
    public JsonObject AppUserRegist(Request r)
    {
        NewUser(r["nickname"], r["email"], r["pwd"], "ckemail");
        return Ok();
    }

    public JsonObject ResetPassWord(Request r)
    {
        User user = UserByEmail(r["email"]) ?? throw new ServiceException("该Email尚未注册。");
        Data.Codes.Remove(CheckCode(user.Email, r["code"], ForgetPwdEmail));
        user.Pwd = r["pwd"];
        return Ok();
    }

    /// <summary>Binds the account of email to newemail, with the code sent to newemail.</summary>
    public JsonObject ChangeEmail(Request r)
    {
        User user = UserByEmail(r["email"]) ?? throw new ServiceException("账号不存在。");
        CheckUnique(user, null, r["newemail"]);
        Data.Codes.Remove(CheckCode(r["newemail"], r["code"], ChangeEmailCode));
        user.Email = r["newemail"];
        return Ok();
    }
}
