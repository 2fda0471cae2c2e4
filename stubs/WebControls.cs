// Stand-in for the page runtime: the form, grids, rows, combo box, check box, the plain
// master page and the HTML writers. Every value and caption written is HTML-encoded.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.WebControls
{
	public class GXMetaCollection
	{
		readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

		internal IList<KeyValuePair<string, string>> Items
		{
			get { return items; }
		}

		// An existing name gets the new content.
		public void addItem(string name, string content, int type)
		{
			items.RemoveAll(i => i.Key == name);
			items.Add(new KeyValuePair<string, string>(name ?? "", content ?? ""));
		}
	}

	public class GXWebForm
	{
		public GXWebForm()
		{
			Meta = new GXMetaCollection();
			Metaequiv = new GXMetaCollection();
			Jscriptsrc = new GxStringCollection();
			Caption = "";
			Headerrawhtml = "";
			Background = "";
			Internalname = "";
		}

		public GXMetaCollection Meta { get; private set; }
		public GXMetaCollection Metaequiv { get; private set; }
		public GxStringCollection Jscriptsrc { get; private set; }
		public string Caption { get; set; }
		public string Headerrawhtml { get; set; }
		public string Background { get; set; }
		public int Backcolor { get; set; }
		public string Internalname { get; set; }
	}

	public class GXCombobox
	{
		readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();

		public GXCombobox()
		{
			Name = "";
			WebTags = "";
			CurrentValue = "";
			Enabled = 1;
		}

		public string Name { get; set; }
		public string WebTags { get; set; }
		public int Enabled { get; set; }
		public string CurrentValue { get; set; }

		public int ItemCount
		{
			get { return items.Count; }
		}

		internal IList<KeyValuePair<string, string>> Items
		{
			get { return items; }
		}

		// An existing value gets the new text in its place.
		public void addItem(string value, string text, int index)
		{
			value = value ?? "";
			int at = items.FindIndex(i => i.Key == value);
			KeyValuePair<string, string> item = new KeyValuePair<string, string>(value, text ?? "");
			if (at >= 0)
				items[at] = item;
			else
				items.Add(item);
		}

		// v when it is one of the items, else the first item's value.
		public string getValidValue(string v)
		{
			string value = v ?? "";
			if (items.Count == 0 || items.Exists(i => i.Key == value))
				return value;
			return items[0].Key;
		}
	}

	public class GXCheckbox
	{
		public GXCheckbox()
		{
			Name = "";
			WebTags = "";
			Caption = "";
			CheckedValue = "true";
			Enabled = 1;
		}

		public string Name { get; set; }
		public string WebTags { get; set; }
		public string Caption { get; set; }
		public string CheckedValue { get; set; }
		public int Enabled { get; set; }
	}

	public class GXWebColumn
	{
	}

	// One control of a grid row, as it was when added.
	internal class GridControl
	{
		public string Type = "";
		public string Name = "";
		public string Value = "";
		public int Enabled = 1;
		public int Visible = 1;
		public string InputType = "text";
		public string CheckedValue = "";
		public string Tags = "";
		public List<KeyValuePair<string, string>> Items;
	}

	public class GXWebRow
	{
		readonly List<GridControl> controls = new List<GridControl>();
		readonly List<KeyValuePair<string, string>> hidden = new List<KeyValuePair<string, string>>();
		readonly List<KeyValuePair<string, List<GXWebRow>>> grids = new List<KeyValuePair<string, List<GXWebRow>>>();

		public GXWebRow()
		{
		}

		public GXWebRow(IGxContext context)
		{
		}

		public static GXWebRow GetNew(IGxContext context)
		{
			return new GXWebRow(context);
		}

		// Layouts of props by type:
		//   "edit":     [0] name, [1] value, [3] tags, [15] enabled, [17] input type
		//   "label":    [0] name, [1] caption
		//   "combobox": [0] GXCombobox, [1] name, [2] current value, [3] enabled, [4] tags
		//   "checkbox": [0] GXCheckbox, [1] name, [2] current value, [3] enabled, [4] checked value, [5] tags
		// Tags are written into the control's HTML tag as given.
		public void AddColumnProperties(string type, int visible, bool isAjax, object[] props)
		{
			GridControl c = new GridControl();
			c.Type = type ?? "";
			c.Visible = visible;
			switch (c.Type)
			{
				case "edit":
					c.Name = Text(props, 0);
					c.Value = Text(props, 1);
					c.Tags = Text(props, 3);
					c.Enabled = Number(props, 15, 1);
					string inputType = Text(props, 17);
					c.InputType = inputType.Length == 0 ? "text" : inputType;
					break;
				case "label":
					c.Name = Text(props, 0);
					c.Value = Text(props, 1);
					break;
				case "combobox":
					c.Name = Text(props, 1);
					c.Value = Text(props, 2);
					c.Enabled = Number(props, 3, 1);
					c.Tags = Text(props, 4);
					GXCombobox combo = props != null && props.Length > 0 ? props[0] as GXCombobox : null;
					c.Items = combo == null ? new List<KeyValuePair<string, string>>() : new List<KeyValuePair<string, string>>(combo.Items);
					break;
				case "checkbox":
					c.Name = Text(props, 1);
					c.Value = Text(props, 2);
					c.Enabled = Number(props, 3, 1);
					c.CheckedValue = Text(props, 4);
					c.Tags = Text(props, 5);
					break;
				default:
					c.Name = Text(props, 0);
					c.Value = Text(props, 1);
					break;
			}
			controls.Add(c);
		}

		// Attaches a copy of the container's current rows; the same name again replaces it.
		public void AddGrid(string gridName, GXWebGrid container)
		{
			grids.RemoveAll(g => g.Key == gridName);
			grids.Add(new KeyValuePair<string, List<GXWebRow>>(gridName, new List<GXWebRow>(container.Rows)));
		}

		// A hidden field of this row (see GxWebStd.gx_hidden_field); the same name again
		// replaces it.
		public void AddHidden(string name, string value)
		{
			hidden.RemoveAll(h => h.Key == name);
			hidden.Add(new KeyValuePair<string, string>(name ?? "", value ?? ""));
		}

		internal void WriteJson(StringBuilder sb)
		{
			sb.Append("{\"Controls\":[");
			for (int i = 0; i < controls.Count; i++)
			{
				GridControl c = controls[i];
				if (i > 0)
					sb.Append(',');
				sb.Append("{\"Type\":").Append(JsonText.Quote(c.Type))
					.Append(",\"Name\":").Append(JsonText.Quote(c.Name))
					.Append(",\"Value\":").Append(JsonText.Quote(c.Value))
					.Append(",\"Enabled\":").Append(c.Enabled.ToString(CultureInfo.InvariantCulture));
				if (c.Items != null)
				{
					sb.Append(",\"Items\":[");
					for (int j = 0; j < c.Items.Count; j++)
					{
						if (j > 0)
							sb.Append(',');
						sb.Append("{\"Value\":").Append(JsonText.Quote(c.Items[j].Key))
							.Append(",\"Text\":").Append(JsonText.Quote(c.Items[j].Value)).Append('}');
					}
					sb.Append(']');
				}
				sb.Append('}');
			}
			sb.Append("],\"Hidden\":{");
			for (int i = 0; i < hidden.Count; i++)
			{
				if (i > 0)
					sb.Append(',');
				sb.Append(JsonText.Quote(hidden[i].Key)).Append(':').Append(JsonText.Quote(hidden[i].Value));
			}
			sb.Append("},\"Grids\":{");
			for (int i = 0; i < grids.Count; i++)
			{
				if (i > 0)
					sb.Append(',');
				sb.Append(JsonText.Quote(grids[i].Key)).Append(':');
				GXWebGrid.WriteJson(sb, grids[i].Value);
			}
			sb.Append("}}");
		}

		internal void WriteHtml(StringBuilder sb)
		{
			sb.Append("<tr>");
			foreach (GridControl c in controls)
			{
				sb.Append("<td>");
				WriteControl(sb, c);
				sb.Append("</td>");
			}
			// A nested grid gets a line of its own under the row's controls.
			foreach (KeyValuePair<string, List<GXWebRow>> g in grids)
			{
				sb.Append("</tr>\n<tr><td colspan=\"").Append(controls.Count).Append("\">");
				GXWebGrid.WriteHtml(sb, g.Key, g.Value);
				sb.Append("</td>");
			}
			if (hidden.Count > 0)
			{
				sb.Append("<td style=\"display:none\">");
				foreach (KeyValuePair<string, string> h in hidden)
					sb.Append(Hidden(h.Key, h.Value));
				sb.Append("</td>");
			}
			sb.Append("</tr>\n");
		}

		static void WriteControl(StringBuilder sb, GridControl c)
		{
			string name = HtmlText.Encode(c.Name);
			switch (c.Type)
			{
				case "label":
					if (c.Visible != 0)
						sb.Append("<span id=\"").Append(name).Append("\">").Append(HtmlText.Encode(c.Value)).Append("</span>");
					break;
				case "combobox":
					if (c.Visible == 0)
					{
						sb.Append(Hidden(c.Name, c.Value));
						break;
					}
					sb.Append("<select name=\"").Append(name).Append("\" id=\"").Append(name).Append('"').Append(c.Tags);
					if (c.Enabled == 0)
						sb.Append(" disabled");
					sb.Append('>');
					foreach (KeyValuePair<string, string> item in c.Items)
					{
						sb.Append("<option value=\"").Append(HtmlText.Encode(item.Key)).Append('"');
						if (item.Key == c.Value)
							sb.Append(" selected");
						sb.Append('>').Append(HtmlText.Encode(item.Value)).Append("</option>");
					}
					sb.Append("</select>");
					if (c.Enabled == 0)
						sb.Append(Hidden(c.Name, c.Value));
					break;
				case "checkbox":
					if (c.Visible == 0)
					{
						sb.Append(Hidden(c.Name, c.Value));
						break;
					}
					sb.Append("<input type=\"checkbox\" name=\"").Append(name).Append("\" id=\"").Append(name)
						.Append("\" value=\"").Append(HtmlText.Encode(c.CheckedValue)).Append('"').Append(c.Tags);
					if (c.Value == c.CheckedValue)
						sb.Append(" checked");
					if (c.Enabled == 0)
						sb.Append(" disabled");
					sb.Append('>');
					if (c.Enabled == 0)
						sb.Append(Hidden(c.Name, c.Value));
					break;
				default:
					if (c.Visible == 0)
					{
						sb.Append(Hidden(c.Name, c.Value));
						break;
					}
					sb.Append("<input type=\"").Append(HtmlText.Encode(c.InputType)).Append("\" name=\"").Append(name)
						.Append("\" id=\"").Append(name).Append("\" value=\"").Append(HtmlText.Encode(c.Value)).Append('"').Append(c.Tags);
					if (c.Enabled == 0)
						sb.Append(" readonly");
					sb.Append('>');
					break;
			}
		}

		internal static string Hidden(string name, string value)
		{
			string n = HtmlText.Encode(name);
			return "<input type=\"hidden\" name=\"" + n + "\" id=\"" + n + "\" value=\"" + HtmlText.Encode(value) + "\">";
		}

		static string Text(object[] props, int index)
		{
			if (props == null || index >= props.Length || props[index] == null)
				return "";
			return Convert.ToString(props[index], CultureInfo.InvariantCulture);
		}

		static int Number(object[] props, int index, int absent)
		{
			if (props == null || index >= props.Length || props[index] == null)
				return absent;
			try
			{
				return Convert.ToInt32(props[index], CultureInfo.InvariantCulture);
			}
			catch (FormatException)
			{
				return absent;
			}
		}
	}

	public class GXWebGrid
	{
		readonly List<GXWebRow> rows = new List<GXWebRow>();

		public GXWebGrid(IGxContext context)
		{
		}

		internal IList<GXWebRow> Rows
		{
			get { return rows; }
		}

		public void AddRow(GXWebRow row)
		{
			rows.Add(row);
		}

		public void Clear()
		{
			rows.Clear();
		}

		// {"Rows":[{"Controls":[..],"Hidden":{..},"Grids":{"name":{"Rows":[..]}}}]}
		public string ToJavascriptSource()
		{
			StringBuilder sb = new StringBuilder();
			WriteJson(sb, rows);
			return sb.ToString();
		}

		// A <table id="gridName"> with one <tr> per row.
		public string ToHtml(string gridName)
		{
			StringBuilder sb = new StringBuilder();
			WriteHtml(sb, gridName, rows);
			return sb.ToString();
		}

		internal static void WriteJson(StringBuilder sb, IList<GXWebRow> rows)
		{
			sb.Append("{\"Rows\":[");
			for (int i = 0; i < rows.Count; i++)
			{
				if (i > 0)
					sb.Append(',');
				rows[i].WriteJson(sb);
			}
			sb.Append("]}");
		}

		internal static void WriteHtml(StringBuilder sb, string gridName, IList<GXWebRow> rows)
		{
			sb.Append("<table id=\"").Append(HtmlText.Encode(gridName)).Append("\">\n");
			foreach (GXWebRow row in rows)
				row.WriteHtml(sb);
			sb.Append("</table>\n");
		}
	}

	// The plain master page: runs the page's start event and events, then answers with the
	// ajax values, a redirect or the whole HTML page.
	public class GXMasterPage
	{
		GXDataArea page;

		public void setDataArea(GXDataArea page)
		{
			this.page = page;
		}

		// The page's <body> starts transparent for a client script this program does not
		// serve; the !important rule shows it anyway.
		public void master_styles()
		{
			page.Context.WriteHtmlTextNl("<style>body{opacity:1 !important;-moz-opacity:1 !important}.gx-message{display:block}.gx-type-1{color:#b00000}</style>");
		}

		public void webExecute()
		{
			IGxContext context = page.Context;
			if (page.ExecuteStartEvent() != 0)
				page.setAjaxCallMode();
			page.DispatchEvents();
			if (page.isAjaxEventMode())
			{
				context.ResponseContentType("application/json");
				context.WriteHtmlText(context.httpAjaxContext.getJSONResponse());
			}
			else if (!string.IsNullOrEmpty(context.wjLoc))
			{
				context.Redirect(context.wjLoc);
			}
			else
			{
				context.WriteHtmlTextNl("<!DOCTYPE html>");
				context.WriteHtmlTextNl("<html><head>");
				page.RenderHtmlHeaders();
				page.RenderHtmlOpenForm();
				StringBuilder sb = new StringBuilder("<div id=\"gxErrorViewer\">");
				foreach (MessageItem m in context.GX_msglist.Items)
					sb.Append("<span class=\"gx-message gx-type-").Append(m.Type.ToString(CultureInfo.InvariantCulture))
						.Append("\">").Append(HtmlText.Encode(m.Text)).Append("</span>");
				context.WriteHtmlTextNl(sb.Append("</div>").ToString());
				page.RenderHtmlContent();
				page.RenderHtmlCloseForm();
				context.WriteHtmlTextNl("</body></html>");
			}
		}
	}
}

// GxWebStd sits in the Utils namespace: every page file that calls it imports that one
// (resumenpendiente_ajax_cleanup.cs does not import the WebControls namespace).
namespace GeneXus.Utils
{
	public static class GxWebStd
	{
		// Marks the answer as not to be cached; writes nothing.
		public static void set_html_headers(IGxContext context, int type, string a, string b)
		{
			HttpContext http = context.HttpContext;
			if (http == null)
				return;
			http.Response.Cache.SetCacheability(HttpCacheability.NoCache);
			http.Response.Cache.SetNoStore();
		}

		// The header meta tags; nothing in ajax modes.
		public static void gx_html_headers(IGxContext context, int type, string a, string b, GXMetaCollection meta, GXMetaCollection metaequiv)
		{
			set_html_headers(context, type, a, b);
			if (context.httpAjaxContext.AjaxCallMode || context.httpAjaxContext.AjaxEventMode)
				return;
			context.WriteHtmlTextNl("<meta charset=\"utf-8\">");
			if (meta != null)
				foreach (KeyValuePair<string, string> m in meta.Items)
					context.WriteHtmlTextNl("<meta name=\"" + HtmlText.Encode(m.Key) + "\" content=\"" + HtmlText.Encode(m.Value) + "\">");
			if (metaequiv != null)
				foreach (KeyValuePair<string, string> m in metaequiv.Items)
					context.WriteHtmlTextNl("<meta http-equiv=\"" + HtmlText.Encode(m.Key) + "\" content=\"" + HtmlText.Encode(m.Value) + "\">");
		}

		// Written in place, or kept with the grid row being sent when there is one.
		public static void gx_hidden_field(IGxContext context, string name, string value)
		{
			GXWebRow row = context.httpAjaxContext.CurrentGridRow;
			if (row != null)
				row.AddHidden(name, value);
			else
				context.WriteHtmlTextNl(GXWebRow.Hidden(name, value));
		}

		public static void gx_label_ctrl(IGxContext context, string sCtrlName, string sCaption, int nVisible)
		{
			if (nVisible == 0)
				return;
			context.WriteHtmlText("<span id=\"" + HtmlText.Encode(sCtrlName) + "\">" + HtmlText.Encode(sCaption) + "</span>");
		}

		// Read-only (still posted) when nEnabled is 0.
		public static void gx_single_line_edit(IGxContext context, string sCtrlName, string sValue, int nEnabled, int nLength)
		{
			string name = HtmlText.Encode(sCtrlName);
			StringBuilder sb = new StringBuilder("<input type=\"text\" name=\"").Append(name).Append("\" id=\"").Append(name)
				.Append("\" value=\"").Append(HtmlText.Encode(sValue)).Append('"');
			if (nLength > 0)
				sb.Append(" maxlength=\"").Append(nLength.ToString(CultureInfo.InvariantCulture)).Append('"');
			if (nEnabled == 0)
				sb.Append(" readonly");
			context.WriteHtmlText(sb.Append('>').ToString());
		}

		// A submit button that posts sEventName (e.g. "EENTER.") in _EventName.
		public static void gx_button_ctrl(IGxContext context, string sCtrlName, string sCaption, string sEventName, int nVisible, int nEnabled)
		{
			if (nVisible == 0)
				return;
			string name = HtmlText.Encode(sCtrlName);
			string evt = (sEventName ?? "").Replace("\\", "\\\\").Replace("'", "\\'");
			StringBuilder sb = new StringBuilder("<input type=\"submit\" name=\"").Append(name).Append("\" id=\"").Append(name)
				.Append("\" value=\"").Append(HtmlText.Encode(sCaption))
				.Append("\" onclick=\"").Append(HtmlText.Encode("this.form._EventName.value='" + evt + "'").Replace("&#39;", "'")).Append('"');
			if (nEnabled == 0)
				sb.Append(" disabled");
			context.WriteHtmlText(sb.Append('>').ToString());
		}

		public static void gx_link_ctrl(IGxContext context, string sCtrlName, string sLink, string sCaption, int nVisible)
		{
			if (nVisible == 0)
				return;
			context.WriteHtmlText("<a id=\"" + HtmlText.Encode(sCtrlName) + "\" href=\"" + HtmlText.Encode(sLink) + "\">" + HtmlText.Encode(sCaption) + "</a>");
		}
	}
}
