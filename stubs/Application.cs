// Stand-in for the page runtime: the per-request context. Everything the page writes goes
// into one buffer, in order; flushing sends it to the ASP.NET response once. Without an
// HttpContext the buffer is kept and can be read through GX_webresponse.ToString().
// The data-store members (GetDataStore, CommitDataStores, RollbackDataStores,
// CloseConnections) live in Data/GxContext.Data.cs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Application
{
	public interface IGxContext
	{
		HttpContext HttpContext { get; }
		HttpAjaxContext httpAjaxContext { get; }
		LocalUtil localUtil { get; }
		msglist GX_msglist { get; }
		GxHttpResponse GX_webresponse { get; }
		string wjLoc { get; set; }
		short nUserReturn { get; set; }
		short wbHandled { get; set; }

		string GetCookie(string name);
		short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
		IGxSession GetSession();
		string GetRequestMethod();

		IGxDataStore GetDataStore(string id);
		void CommitDataStores(string callerName);
		void RollbackDataStores(string callerName);
		void CloseConnections();

		void SetDefaultTheme(string theme);
		string GetTheme();
		string GetMessage(string id, string arg);
		string GetMessage(string id, object[] args);

		void WriteHtmlText(string text);
		void WriteHtmlTextNl(string text);
		void SendWebValue(string text);
		void AddJavascriptSource(string file, string query);
		void CloseHtmlHeader();
		void skipLines(int lines);
		bool isSmartDevice();
		string GetBuildNumber(int build);
		string BuildHTMLColor(int color);
		string convertURL(string url);
		short ResponseContentType(string contentType);

		// Stand-in plumbing: send what is buffered to the response; answer with a redirect.
		void FlushBuffer();
		void Redirect(string url);
	}

	public partial class GxContext : IGxContext
	{
		readonly HttpAjaxContext ajaxContext;
		readonly LocalUtil local = new LocalUtil();
		readonly msglist messages = new msglist();
		readonly GxHttpResponse output = new GxHttpResponse();
		readonly Dictionary<string, string> cookiesSet = new Dictionary<string, string>(StringComparer.Ordinal);
		IGxSession memorySession;
		string theme = "";
		string contentType;
		int flushedLength;
		bool headersSent;

		public GxContext() : this(HttpContext.Current)
		{
		}

		public GxContext(HttpContext httpContext)
		{
			HttpContext = httpContext;
			ajaxContext = new HttpAjaxContext(this);
			wjLoc = "";
		}

		public HttpContext HttpContext { get; set; }

		public HttpAjaxContext httpAjaxContext
		{
			get { return ajaxContext; }
		}

		public LocalUtil localUtil
		{
			get { return local; }
		}

		public msglist GX_msglist
		{
			get { return messages; }
		}

		public GxHttpResponse GX_webresponse
		{
			get { return output; }
		}

		public string wjLoc { get; set; }
		public short nUserReturn { get; set; }
		public short wbHandled { get; set; }

		// A cookie set in this request wins over the one the request carries.
		public string GetCookie(string name)
		{
			string value;
			if (cookiesSet.TryGetValue(name, out value))
				return value;
			return GetRequestCookie(name);
		}

		public string GetRequestCookie(string name)
		{
			if (HttpContext == null)
				return "";
			HttpCookie cookie;
			try
			{
				cookie = HttpContext.Request.Unvalidated.Cookies[name];
			}
			catch (Exception e) when (e is NotImplementedException || e is NotSupportedException || e is HttpException)
			{
				cookie = HttpContext.Request.Cookies[name];
			}
			return cookie == null || cookie.Value == null ? "" : cookie.Value;
		}

		public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
		{
			cookiesSet[name] = value ?? "";
			if (HttpContext != null)
			{
				// Written as a header: building an HttpCookie reads the web configuration, which
				// fails under Mono for a hand-built HttpContext outside a hosted application.
				StringBuilder header = new StringBuilder(name).Append('=').Append(value ?? "");
				header.Append("; path=").Append(string.IsNullOrEmpty(path) ? "/" : path);
				if (expires != DateTime.MinValue)
					header.Append("; expires=").Append(expires.ToUniversalTime().ToString("R", CultureInfo.InvariantCulture));
				if (!string.IsNullOrEmpty(domain))
					header.Append("; domain=").Append(domain);
				if (secure != 0)
					header.Append("; secure");
				header.Append("; HttpOnly");
				HttpContext.Response.AppendHeader("Set-Cookie", header.ToString());
			}
			return 0;
		}

		public IGxSession GetSession()
		{
			if (HttpContext != null && HttpContext.Session != null)
				return new GxWebSession();
			if (memorySession == null)
				memorySession = new GxMemorySession();
			return memorySession;
		}

		public string GetRequestMethod()
		{
			return HttpContext == null ? "" : HttpContext.Request.HttpMethod;
		}

		public void SetDefaultTheme(string theme)
		{
			this.theme = theme ?? "";
		}

		public string GetTheme()
		{
			return theme;
		}

		public string GetMessage(string id, string arg)
		{
			return GetMessage(id, new object[] { arg });
		}

		/// <summary>
		/// Looks the id up in a fixed table of Spanish texts and returns the id itself when it is
		/// unknown. The GeneXus runtime instead takes the texts for the current language from its
		/// message resources.
		/// </summary>
		public string GetMessage(string id, object[] args)
		{
			return Messages.Get(id, args);
		}

		public void WriteHtmlText(string text)
		{
			output.AddString(text);
		}

		public void WriteHtmlTextNl(string text)
		{
			output.AddString(text);
			output.AddString("\n");
		}

		public void SendWebValue(string text)
		{
			output.AddString(HtmlText.Encode(text));
		}

		public void AddJavascriptSource(string file, string query)
		{
			output.AddString("<script type=\"text/javascript\" src=\"" + HtmlText.Encode((file ?? "") + (query ?? "")) + "\"></script>\n");
		}

		public void CloseHtmlHeader()
		{
			output.AddString("</head>\n");
		}

		public void skipLines(int lines)
		{
			if (lines > 0)
				output.AddString(new string('\n', lines));
		}

		public bool isSmartDevice()
		{
			return false;
		}

		public string GetBuildNumber(int build)
		{
			return build.ToString(CultureInfo.InvariantCulture);
		}

		public string BuildHTMLColor(int color)
		{
			return "#" + ((color >> 16) & 0xFF).ToString("x2") + ((color >> 8) & 0xFF).ToString("x2") + (color & 0xFF).ToString("x2");
		}

		public string convertURL(string url)
		{
			return url;
		}

		public short ResponseContentType(string contentType)
		{
			this.contentType = contentType;
			return 0;
		}

		public void Redirect(string url)
		{
			if (HttpContext != null && !headersSent)
			{
				HttpContext.Response.StatusCode = 302;
				HttpContext.Response.RedirectLocation = url;
			}
		}

		// Writes what was buffered and not yet written; the headers go with the first write.
		public void FlushBuffer()
		{
			if (HttpContext == null)
				return;
			HttpResponse response = HttpContext.Response;
			if (!headersSent)
			{
				response.ContentType = string.IsNullOrEmpty(contentType) ? "text/html" : contentType;
				response.Charset = "utf-8";
				response.ContentEncoding = Encoding.UTF8;
				headersSent = true;
			}
			string text = output.ToString();
			if (text.Length > flushedLength)
			{
				response.Write(text.Substring(flushedLength));
				flushedLength = text.Length;
			}
		}
	}

	internal static class Messages
	{
		static readonly Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			{ "GXM_lock", "El registro de {0} está bloqueado por otro usuario." },
			{ "GXM_unexp", "Error inesperado." },
			{ "GXM_recdeleted", "El registro fue eliminado por otro usuario." },
			{ "GXM_waschg", "El registro de {0} fue modificado por otro usuario." },
			{ "GXM_noupdate", "No se pudo grabar: ya existe un registro con esa clave." },
			{ "GXM_badnum", "Número inválido." },
			{ "GXM_baddatetime", "Fecha u hora inválida en {0}." },
			{ "GXM_baddate", "Fecha inválida en {0}." },
			{ "GXM_keynfound", "No existe un registro con esa clave." },
			{ "GXM_sucadded", "Los datos fueron agregados." },
			{ "GXM_sucupdated", "Los datos fueron actualizados." },
			{ "GXM_sucdeleted", "Los datos fueron eliminados." },
			{ "GXM_noprevious", "No hay un registro anterior." },
			{ "GXM_nonext", "No hay un registro siguiente." },
			{ "GXM_norectobrow", "No hay registros para recorrer." },
		};

		// The text for id with {0}, {1}... replaced by args; the id itself when it is unknown.
		public static string Get(string id, object[] args)
		{
			string text;
			if (!texts.TryGetValue(id ?? "", out text))
				return id ?? "";
			object[] values = args ?? new object[0];
			StringBuilder sb = new StringBuilder();
			for (int i = 0; i < text.Length; i++)
			{
				int close;
				int n;
				if (text[i] == '{' && (close = text.IndexOf('}', i)) > i
					&& int.TryParse(text.Substring(i + 1, close - i - 1), NumberStyles.None, CultureInfo.InvariantCulture, out n))
				{
					if (n < values.Length)
						sb.Append(Convert.ToString(values[n], CultureInfo.InvariantCulture));
					i = close;
				}
				else
					sb.Append(text[i]);
			}
			return sb.ToString();
		}
	}
}
