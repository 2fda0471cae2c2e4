// Stand-in for the page runtime: the page base (an ASP.NET handler), the ajax answer, the
// output buffer and the session.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Http
{
	// The page's output, in the order it was written.
	public class GxHttpResponse
	{
		readonly StringBuilder text = new StringBuilder();

		public void AddString(string s)
		{
			text.Append(s);
		}

		public override string ToString()
		{
			return text.ToString();
		}
	}

	// Values, control properties and messages for an ajax answer, and the grid row that
	// hidden fields currently go to.
	public class HttpAjaxContext
	{
		readonly IGxContext context;
		readonly List<string> valueNames = new List<string>();
		readonly Dictionary<string, string> values = new Dictionary<string, string>();
		readonly List<string> propControls = new List<string>();
		readonly Dictionary<string, List<KeyValuePair<string, string>>> props = new Dictionary<string, List<KeyValuePair<string, string>>>();

		public HttpAjaxContext(IGxContext context)
		{
			this.context = context;
		}

		public bool AjaxCallMode { get; set; }
		public bool AjaxEventMode { get; set; }

		public GXWebRow CurrentGridRow { get; private set; }

		public void ajax_rsp_assign_attri(string cmp, bool sendAjax, string name, string value)
		{
			string key = (cmp ?? "") + name;
			if (!values.ContainsKey(key))
				valueNames.Add(key);
			values[key] = value ?? "";
		}

		public void ajax_rsp_assign_prop(string cmp, bool sendAjax, string control, string property, string value)
		{
			string key = (cmp ?? "") + control;
			List<KeyValuePair<string, string>> list;
			if (!props.TryGetValue(key, out list))
			{
				list = new List<KeyValuePair<string, string>>();
				props[key] = list;
				propControls.Add(key);
			}
			list.RemoveAll(p => p.Key == property);
			list.Add(new KeyValuePair<string, string>(property, value ?? ""));
		}

		public void ajax_sending_grid_row(GXWebRow row)
		{
			CurrentGridRow = row;
		}

		// {"gxValues":{..},"gxProps":{"CTRL":{"Prop":"value"}},"gxMessages":[..]}
		public string getJSONResponse()
		{
			StringBuilder sb = new StringBuilder("{\"gxValues\":{");
			for (int i = 0; i < valueNames.Count; i++)
			{
				if (i > 0)
					sb.Append(',');
				sb.Append(JsonText.Quote(valueNames[i])).Append(':').Append(JsonText.Quote(values[valueNames[i]]));
			}
			sb.Append("},\"gxProps\":{");
			for (int i = 0; i < propControls.Count; i++)
			{
				if (i > 0)
					sb.Append(',');
				sb.Append(JsonText.Quote(propControls[i])).Append(":{");
				List<KeyValuePair<string, string>> list = props[propControls[i]];
				for (int j = 0; j < list.Count; j++)
				{
					if (j > 0)
						sb.Append(',');
					sb.Append(JsonText.Quote(list[j].Key)).Append(':').Append(JsonText.Quote(list[j].Value));
				}
				sb.Append('}');
			}
			sb.Append("},\"gxMessages\":").Append(context.GX_msglist.ToJavascriptSource()).Append('}');
			return sb.ToString();
		}
	}

	public interface IGxSession
	{
	}

	// Over the ASP.NET session.
	public class GxWebSession : IGxSession
	{
	}

	// For a context that runs outside an ASP.NET session.
	public class GxMemorySession : IGxSession
	{
	}

	// Base of a web page; ASP.NET runs it as a handler.
	public class GXDataArea : IHttpHandler
	{
		protected IGxContext context;
		protected bool IsMain;
		protected bool isStatic;

		readonly Dictionary<string, string> postOverlay = new Dictionary<string, string>(StringComparer.Ordinal);
		string[] webParms;
		int webParmIndex;

		public bool IsReusable
		{
			get { return false; }
		}

		// Binds the page's context to this request and runs the page.
		public void ProcessRequest(HttpContext httpContext)
		{
			GxContext gxContext = context as GxContext;
			if (gxContext != null)
				gxContext.HttpContext = httpContext;
			else if (context == null)
				context = new GxContext(httpContext);
			webExecute();
		}

		internal IGxContext Context
		{
			get { return context; }
		}

		public msglist GX_msglist
		{
			get { return context.GX_msglist; }
		}

		public virtual void webExecute()
		{
		}

		protected virtual void createObjects()
		{
		}

		public virtual void initialize()
		{
		}

		public virtual void initialize_properties()
		{
		}

		public virtual void RenderHtmlHeaders()
		{
		}

		public virtual void RenderHtmlOpenForm()
		{
		}

		public virtual void RenderHtmlCloseForm()
		{
		}

		public virtual void RenderHtmlContent()
		{
		}

		public virtual short ExecuteStartEvent()
		{
			return (short)(isAjaxCallMode() ? 1 : 0);
		}

		public virtual void DispatchEvents()
		{
		}

		public virtual bool HasEnterEvent()
		{
			return false;
		}

		public virtual string GetPgmname()
		{
			return GetType().Name;
		}

		public virtual string GetPgmdesc()
		{
			return GetType().Name;
		}

		public virtual GXWebForm GetForm()
		{
			return null;
		}

		public virtual string GetSelfLink()
		{
			return "";
		}

		// The next comma-separated value of the query string, URL-decoded; "" past the end.
		public string GetNextPar()
		{
			if (webParms == null)
			{
				string query = RawQuery();
				webParms = query.Length == 0 ? new string[0] : query.Split(',');
			}
			if (webParmIndex >= webParms.Length)
				return "";
			return HttpUtility.UrlDecode(webParms[webParmIndex++]);
		}

		string RawQuery()
		{
			HttpContext http = context == null ? null : context.HttpContext;
			if (http == null)
				return "";
			string raw;
			try
			{
				raw = http.Request.Unvalidated.RawUrl;
			}
			catch (Exception e) when (e is NotImplementedException || e is NotSupportedException || e is HttpException)
			{
				raw = http.Request.RawUrl;
			}
			int q = raw == null ? -1 : raw.IndexOf('?');
			string query = q >= 0 ? raw.Substring(q + 1) : http.Request.Url.Query.TrimStart('?');
			int amp = query.IndexOf('&');
			return amp >= 0 ? query.Substring(0, amp) : query;
		}

		// Ajax calls come in plain.
		public string DecryptAjaxCall(string encrypted)
		{
			return encrypted;
		}

		// An ajax call is refused when the request has no session cookie that decrypts with
		// the server key.
		public bool IsValidAjaxCall(bool insideAjaxCall)
		{
			if (!insideAjaxCall)
				return true;
			string cookie = RequestCookie("GX_SESSION_ID");
			return cookie.Length > 0 && Crypto.Decrypt64(cookie, Crypto.GetServerKey()).Length > 0;
		}

		string RequestCookie(string name)
		{
			GxContext gxContext = context as GxContext;
			if (gxContext != null)
				return gxContext.GetRequestCookie(name);
			HttpContext http = context.HttpContext;
			HttpCookie cookie = http == null ? null : http.Request.Cookies[name];
			return cookie == null || cookie.Value == null ? "" : cookie.Value;
		}

		public void setAjaxCallMode()
		{
			context.httpAjaxContext.AjaxCallMode = true;
		}

		public void setAjaxEventMode()
		{
			context.httpAjaxContext.AjaxEventMode = true;
		}

		public bool isAjaxCallMode()
		{
			return context.httpAjaxContext.AjaxCallMode;
		}

		public bool isAjaxEventMode()
		{
			return context.httpAjaxContext.AjaxEventMode;
		}

		// A posted form field ("" when absent), as changed by ChangePostValue/DeletePostValue.
		public string cgiGet(string name)
		{
			string value;
			if (postOverlay.TryGetValue(name, out value))
				return value ?? "";
			HttpContext http = context == null ? null : context.HttpContext;
			if (http == null)
				return "";
			NameValueCollection form;
			try
			{
				form = http.Request.Unvalidated.Form;
			}
			catch (Exception e) when (e is NotImplementedException || e is NotSupportedException)
			{
				form = http.Request.Form;
			}
			return form[name] ?? "";
		}

		public void ChangePostValue(string name, string value)
		{
			postOverlay[name] = value ?? "";
		}

		public void DeletePostValue(string name)
		{
			postOverlay[name] = null;
		}

		public string formatLink(string link)
		{
			return link;
		}

		public string UrlEncode(string s)
		{
			return HttpUtility.UrlEncode(s ?? "");
		}

		public void AddStyleSheetFile(string file, string query)
		{
			context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HtmlText.Encode((file ?? "") + (query ?? "")) + "\">");
		}

		public void AddThemeStyleSheetFile(string folder, string file, string query)
		{
			string path = string.IsNullOrEmpty(folder) ? (file ?? "") : folder.TrimEnd('/') + "/" + file;
			AddStyleSheetFile(path, query);
		}

		// Ajax calls come in plain, so there is no key to send.
		public void SendAjaxEncryptionKey()
		{
		}

		// The page has no components.
		public void SendComponentObjects()
		{
		}

		// No commands are queued for the browser.
		public void SendServerCommands()
		{
		}

		// The state travels in the hidden fields the page writes itself.
		public void SendState()
		{
		}

		public void flushBuffer()
		{
			context.FlushBuffer();
		}
	}
}
