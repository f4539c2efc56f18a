// Stand-in web service: the form fields and files of one call.
using Microsoft.AspNetCore.Http;

public class Request
{
    private readonly IFormCollection form;

    /// <summary>The caller's address.</summary>
    public string Ip;

    public Request(IFormCollection form)
    {
        this.form = form;
    }

    /// <summary>A field's value, "" when it is absent.</summary>
    public string this[string name]
    {
        get { return form != null && form.ContainsKey(name) ? form[name].ToString() : ""; }
    }

    /// <summary>A field's value as a number, 0 when absent or not a number.</summary>
    public int Int(string name)
    {
        int value;
        return int.TryParse(this[name], out value) ? value : 0;
    }

    /// <summary>The bytes of an uploaded file, null when none was sent.</summary>
    public byte[] File(string name)
    {
        IFormFile file = form == null ? null : form.Files.GetFile(name);
        if (file == null)
        {
            return null;
        }
        using (MemoryStream ms = new MemoryStream())
        {
            file.CopyTo(ms);
            return ms.ToArray();
        }
    }
}

/// <summary>A refusal whose message goes back to the client as {"ok":false,"msg":...}.</summary>
public class ServiceException : Exception
{
    public ServiceException(string message) : base(message)
    {
    }
}
