/*
 * Static helpers for a WinForms plugin that matches invoice text against preselected-account rules
 * kept in XML files, edits those files as XML or as raw lines, and shows them in tree views, rich
 * text boxes and a web browser. Messages flow through WriteLogForm, which finds the open form
 * named FormLog, or builds one inside a given host control, and also appends to the log file named
 * in the settings. Date text passes through OptimizeDateTimeString and ShortMonthNameCorrection
 * before culture-based parsing in ParseShortDateString, StringToDateTime and GetYearComponent. The
 * rest tint, group and check list views and grids, and restore saved window bounds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

using fennoRel;

namespace PDFCreactiveDocPlugin_Datatract
{
	public class Helper
	{
		/// <summary>
		/// Colors HighlightRTF gives to each token kind: element names, quoted values, attribute
		/// names, comment or declaration tags, and text between tags.
		/// </summary>
		private class HighlightColors
		{
			public static Color HC_NODE = Color.Firebrick;
			public static Color HC_STRING = Color.Blue;
			public static Color HC_ATTRIBUTE = Color.Red;
			public static Color HC_COMMENT = Color.GreenYellow;
			public static Color HC_INNERTEXT = Color.Black;
		}

		/// <summary>
		/// Win32 vertical-scroll message and its scroll-to-bottom code, sent by ScrollToBottom.
		/// </summary>
		private const int WM_VSCROLL = 0x115;
		private const int SB_PAGEBOTTOM = 0x7;

		[DllImport("User32.dll", CharSet = CharSet.Auto)]
		private static extern int SendMessage(IntPtr hWnd, int wMsg, IntPtr wParam, IntPtr lParam);

		/// <summary>
		/// Scrolls the box so its last page shows, by sending the message straight to the control's
		/// window handle; the caret is not moved. WriteLogForm calls it after each append so the
		/// newest line stays in view.
		/// </summary>
		public static void ScrollToBottom(RichTextBox rtb)
		{
			SendMessage(rtb.Handle, WM_VSCROLL, (IntPtr)SB_PAGEBOTTOM, IntPtr.Zero);
		}

		/// <summary>
		/// Keeps only the digits, so "INV-00123/A" gives "00123"; when the input has no digit at
		/// all it comes back unchanged, so "ABC" stays "ABC" rather than becoming empty.
		/// </summary>
		public static string ExtractNumeric(string inputString)
		{
			string numericString = Regex.Replace(inputString, "[^0-9]", "");
			if (numericString != String.Empty)
				return numericString;
			else
				return inputString;
		}

		/// <summary>
		/// Returns the account of the first Item under /PreselectAccounts/{nodeName}/Items, in
		/// document order, whose description and currency fit; returns an empty string when none
		/// fits. If the file is missing the document stays empty, the query finds nothing and the
		/// result is empty.
		/// </summary>
		public static string FindPredefinedAccountNumber(string documentCurrency, string nodeName, string itemDesc, string preselectXmlFile)
		{
			XmlDocument pDoc = new();
			if (File.Exists(preselectXmlFile))
				pDoc.Load(preselectXmlFile);

			XmlNodeList nodeList = pDoc.SelectNodes(String.Format("/PreselectAccounts/{0}/Items/Item", nodeName));
			foreach (XmlNode node in nodeList)
			{
				string accountDesc;
				string account;
				string matchingMode;
				string currency;

				// An Item is read by position: description, account, matching mode, currency. An
				// Item with any other number of child nodes, comments included, is skipped.
				if (node.ChildNodes.Count == 4)
				{
					accountDesc = node.ChildNodes[0].InnerText;
					account = node.ChildNodes[1].InnerText;
					matchingMode = node.ChildNodes[2].InnerText;
					currency = node.ChildNodes[3].InnerText;

					// All whitespace is removed from both sides before comparing, so "Office
					// Supplies" matches "OfficeSupplies". Comparisons ignore case through ToUpper,
					// while the currency must be equal exactly.
					itemDesc = Regex.Replace(itemDesc, @"\s+", "");
					accountDesc = Regex.Replace(accountDesc, @"\s+", "");

					// Any matching-mode text other than the three handled here never matches.
					if (matchingMode == "Exact match")
					{
						if ((itemDesc.ToUpper() == accountDesc.ToUpper()) && (documentCurrency == currency))
							return account;
					}
					else if (matchingMode == "Contains")
					{
						if ((itemDesc.ToUpper().Contains(accountDesc.ToUpper())) && (documentCurrency == currency))
							return account;
					}
					else
					{
						if (matchingMode == "Starts with")
						{
							// Compares the first n characters case-insensitively: with accountDesc
							// "OFFICE" (n = 6), "OfficeChairs" matches, while "Off" does not,
							// since it is shorter than n.
							int n = accountDesc.Length;
							if ((String.Compare(itemDesc.ToUpper(), 0, accountDesc.ToUpper(), 0, n, true) == 0) && (documentCurrency == currency))
								return account;
						}
					}
				}
			}
			return String.Empty;
		}

		/// <summary>
		/// Inserts the line "&lt;newNodeName&gt;value&lt;/newNodeName&gt;" after each line
		/// containing stringToMatch, unless the next line already mentions newNodeName;
		/// stringToMatch is passed to the format but only arguments 1 and 2 appear in it. Example:
		/// stringToMatch "&lt;Desc&gt;", newNodeName "Currency", value "EUR" puts
		/// "&lt;Currency&gt;EUR&lt;/Currency&gt;" under a "&lt;Desc&gt;x&lt;/Desc&gt;" line. The
		/// file is edited as plain text, not parsed as XML.
		/// </summary>
		public static void ConvertPreselectAccountFile(string stringToMatch, string newNodeName, string value, string preselectXmlFile)
		{
			if (!File.Exists(preselectXmlFile))
				return;

			string newLine = string.Format("<{1}>{2}</{1}>", stringToMatch, newNodeName, value);

			List<string> lines = File.ReadAllLines(preselectXmlFile).ToList();
			int n = lines.Count;
			// Walks backwards so an insertion at i + 1 never shifts lines still to be visited.
			// With i > 0 and the fixed n, the first line and the last original line are never
			// checked.
			for (int i = n - 1; i > 0; i--)
			{
				// Skips lines that already are the new element.
				if (!lines[i].Contains(newLine))	// prevent duplicate
				{
					if ((i + 1) < n)
					{
						if (lines[i].Contains(stringToMatch) && !lines[i + 1].Contains(newNodeName))
							lines.Insert(i + 1, newLine);
					}
				}
			}

			File.WriteAllLines(preselectXmlFile, lines);
		}

		/// <summary>
		/// Replaces every occurrence of oldValue on each line as plain text and rewrites the file
		/// even when nothing changed; a missing file is left alone.
		/// </summary>
		public static void FindAndReplace(string oldValue, string newValue, string filename)
		{
			if (!File.Exists(filename))
				return;

			List<string> lines = File.ReadAllLines(filename).ToList();
			int n = lines.Count;
			for (int i = 0; i < n; i++)
			{
				if (lines[i].Contains(oldValue))
					lines[i] = lines[i].Replace(oldValue, newValue);
			}
			File.WriteAllLines(filename, lines);
		}
		
		/// <summary>
		/// Scans every InvoiceConditions Line; a Vendor, Customer, ItemCurrency or
		/// ItemPaymentMethod that is missing or empty acts as a wildcard, and a line applies when
		/// any TokenList entry occurs, ignoring case, inside the description. Scanning does not
		/// stop at a hit, so the PresetAccNo of the last applying Line in document order is
		/// returned, or an empty string when none applies or the document is null.
		/// </summary>
		public static string FindPreselectAccount(string vendor, string customer, string currency, string paymentMethod, string description, XmlDocument xmlDoc)
		{
			string account = String.Empty;
			if (xmlDoc == null)
				return string.Empty;

			XmlNodeList nodeList = xmlDoc.SelectNodes("/PreselectAccounts/InvoiceConditions/Line");
			foreach (XmlNode xmlNode in nodeList)
			{
				XmlNode conditionNode = xmlNode.SelectSingleNode("ItemCondition");
				if (conditionNode != null)
				{
					string vendorInFile = conditionNode.SelectSingleNode("Vendor") != null ? conditionNode.SelectSingleNode("Vendor").InnerText : "";
					string customerInFile = conditionNode.SelectSingleNode("Customer") != null ? conditionNode.SelectSingleNode("Customer").InnerText : "";
					string currencyInFile = conditionNode.SelectSingleNode("ItemCurrency") != null ? conditionNode.SelectSingleNode("ItemCurrency").InnerText : "";
					string paymentMethodInFile = conditionNode.SelectSingleNode("ItemPaymentMethod") != null ? conditionNode.SelectSingleNode("ItemPaymentMethod").InnerText : "";

					if (vendorInFile == String.Empty || (vendorInFile == vendor))
					{
						if (customerInFile == String.Empty || (customerInFile == customer))
						{
							if (currencyInFile == String.Empty || (currencyInFile == currency))
							{
								if (paymentMethodInFile == String.Empty || (paymentMethodInFile == paymentMethod))
								{
									foreach (XmlNode tokenNode in conditionNode.SelectSingleNode("TokenList").ChildNodes)
									{
										if (description.ToUpper().Contains(tokenNode.InnerText.ToUpper()))
										{
											// Overwritten on each hit: if the second and fifth
											// Lines both apply, the fifth one's account is
											// returned.
											account = xmlNode.SelectSingleNode("PresetAccNo").InnerText;
										}	
									}
								}
							}
						}
					}
				}
			}
			return account;
		}
		

		/// <summary>
		/// Uses the same filter as FindPreselectAccount, but loads the file itself and deserializes
		/// the whole matching Line element into a Line object. The last applying Line wins; null
		/// means none applied.
		/// </summary>
		public static Line GetLineCondtioObjectFromFile(string vendor, string customer, string currency, string paymentMethod, string description, string preselectAccountsFile)
		{
			XmlDocument doc = new();
			doc.Load(preselectAccountsFile);

			Line condLine = null;
			XmlNodeList nodeList = doc.SelectNodes("/PreselectAccounts/InvoiceConditions/Line");
			foreach (XmlNode line in nodeList)
			{
				XmlNode conditionNode = line.SelectSingleNode("ItemCondition");
				XmlNode fieldNode = conditionNode.SelectSingleNode("Vendor");
				string vendorInFile = fieldNode != null ? fieldNode.InnerText : string.Empty;
				fieldNode = conditionNode.SelectSingleNode("Customer");
				string customerInFile = fieldNode != null ? fieldNode.InnerText : string.Empty;
				fieldNode = conditionNode.SelectSingleNode("ItemCurrency");
				string currencyInFile = fieldNode != null ? fieldNode.InnerText : string.Empty;
				fieldNode = conditionNode.SelectSingleNode("ItemPaymentMethod");
				string paymentMethodInFile = fieldNode != null ? fieldNode.InnerText : string.Empty;

				if (vendorInFile == string.Empty || (vendorInFile == vendor))
				{
					if (customerInFile == string.Empty || (customerInFile == customer))
					{
						if (currencyInFile == string.Empty || (currencyInFile == currency))
						{
							if (paymentMethodInFile == string.Empty || (paymentMethodInFile == paymentMethod))
							{
								foreach (XmlNode tokenNode in conditionNode.SelectSingleNode("TokenList").ChildNodes)
								{
									if (description.ToUpper().Contains(tokenNode.InnerText.ToUpper()))
									{
										XmlSerializer serializer = new(typeof(Line));
										XmlReader reader = new XmlNodeReader(line);
										condLine = (Line)serializer.Deserialize(reader);
									}
								}
							}
						}
					}
				}
			}
			return condLine;
		}

		/// <summary>
		/// recursively add nodes and its value to TreeView
		/// </summary>
		public static void AddNode(XmlNode inXmlNode, TreeNode inTreeNode, List<string> excludeTheseNodes = null)
		{
			TreeNode tNode;
			// An XML node with children gets one tree node per kept child, labelled with the
			// child's Name, and is then walked recursively; a node without children replaces its
			// own tree node's label with its OuterXml. So <Vendor>V1</Vendor> shows as "Vendor"
			// with a child first labelled "#text" and then relabelled "V1", and an empty <X/>
			// shows as "<X />".
			if (inXmlNode.HasChildNodes)
			{
				try
				{
					XmlNodeList nodeList = inXmlNode.ChildNodes;
					for (int i = 0; i <= nodeList.Count - 1; i++)
					{
						XmlNode xNode = inXmlNode.ChildNodes[i];				
						bool excludeThisNode = false;
						if (excludeTheseNodes != null)
						{
							// Exclusion is a case-sensitive substring test on the name, so
							// excluding "Token" drops "TokenList" together with its whole subtree.
							excludeThisNode = excludeTheseNodes.Any(s => xNode.Name.Contains(s));
						}

						if (xNode != null && !excludeThisNode)
						{	
							inTreeNode.Nodes.Add(new TreeNode(xNode.Name));
							tNode = inTreeNode.Nodes[inTreeNode.Nodes.Count - 1];
							AddNode(xNode, tNode, excludeTheseNodes);
						}
					}
				}
				catch (Exception ex)
				{
					// An exception at any depth is shown in a message box and ends the loop at
					// that level, so the remaining siblings there are not added.
					MessageBox.Show(ex.Message);
				}
			}
			else
			{
				inTreeNode.Text = (inXmlNode.OuterXml).Trim();
			}
		}

		/// <summary>
		/// Loads the file, sets one attribute on the root element and saves it back; with an empty
		/// attribute name the file is only reloaded and saved. A missing file is left alone.
		/// </summary>
		public static void ChangeRootAttribute(string xmlFileName, string attributeName, string newValue)
		{ 
			XmlDocument xmlDoc = new();
			if (!File.Exists(xmlFileName))
				return;

			xmlDoc.Load(xmlFileName);

			XmlNode root = xmlDoc.DocumentElement;
			if (attributeName != "")
				root.Attributes[attributeName].Value = newValue;
			xmlDoc.Save(xmlFileName);
		}
		
		/// <summary>
		/// True when some "rules" element anywhere in the file has layout/page/{elementName}
		/// beneath it. The name is put into the XPath as written, so a value like "a/b" looks
		/// deeper.
		/// </summary>
		public static bool IsElementExisted(string xmlFileName, string elementName)
		{
			XmlDocument xmlDoc = new();
			if (!File.Exists(xmlFileName) || (elementName == ""))
				return false;

			xmlDoc.Load(xmlFileName);
			if (xmlDoc.SelectSingleNode($"//rules/layout/page/{elementName}") != null)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Creates a new balloon tooltip on each call, placed at the control's right edge one
		/// control-height above it; the time is given in seconds, so 3 shows it for 3000 ms.
		/// </summary>
		public static void ShowTooltip(string msg, Control ctrl, int visibleTimeInSecond)
		{
			ToolTip tt = new()
			{
				IsBalloon = true
			};

			tt.Show(msg, ctrl, ctrl.Width, -ctrl.Height, visibleTimeInSecond*1000);
		}
		
		#region Syntax Highlighting

		/// <summary>
		/// Colors the box's XML text in place: it walks each '&lt;'...'&gt;' pair, colors the text
		/// between the previous '&gt;' and this '&lt;', then colors the tag, with "&lt;!" tags as
		/// comments. Other tags go through a per-character state machine: 0 before the name, 1 in
		/// the name, 2 between attributes, 3 in an attribute name, 4 inside its value until the
		/// closing quote.
		/// </summary>
		private static void HighlightRTF(RichTextBox rtb)
		{
			int pos = 0;
			string sRTF = rtb.Text;
			int start_node;
			int end_node;

			//               start_node        end_node
			//                /}              /}
			// <IndicationList xmlns:xsd="asd" >

			int prev_end_node = -1;
			while (pos < sRTF.Length)
			{
				start_node = sRTF.IndexOf('<', pos);
				if (start_node < 0)
					break;

				// Nothing precedes the first tag, so text coloring starts from the second tag on.
				if (prev_end_node > 0)
				{
					rtb.Select(prev_end_node + 1, start_node - prev_end_node - 1);
					rtb.SelectionColor = HighlightColors.HC_INNERTEXT;
				}

				// A '<' with no later '>' ends the scan, leaving the rest uncolored.
				end_node = sRTF.IndexOf('>', start_node + 1);
				if (end_node < 0)
					break;
				pos = end_node + 1;
				prev_end_node = end_node;

				if (sRTF[start_node + 1] == '!')
				{
					// coloring comment
					rtb.Select(start_node+1, end_node - start_node - 1);
					rtb.SelectionColor = HighlightColors.HC_COMMENT;
				}
				else
				{
					// Index i in node sits at box position start_node + 1 + i. Trace for "<a
					// x="1">" at position 0: the name color covers positions 0–1, the attribute
					// color 2–3, and the string color only position 6, the character between the
					// quotes.
					string node = sRTF.Substring(start_node + 1, end_node - start_node - 1);
					bool inString = false;
					int string_start = -1;
					int state = 0;
					int nodeStart = 0;
					int attributeStart = 0;

					for (int i = 0; i < node.Length; i++)
					{
						// Each quote flips inString, so an opening quote records its index and the
						// closing quote colors exactly the characters between the two.
						if (node[i] == '\"')
							inString = !inString;

						if (inString && node[i] == '\"')
						{
							string_start = i;
						}
						else
							if (node[i] == '\"')
						{
							rtb.Select(string_start + start_node + 2, i - string_start - 1);
							rtb.SelectionColor = HighlightColors.HC_STRING;
						}

						switch (state)
						{
							case 0:	// expect start node
								if (!Char.IsWhiteSpace(node, i))
								{
									nodeStart = i;
									state = 1;
								}
								break;

							case 1:	// expect end node
								if (Char.IsWhiteSpace(node,i))
								{
									rtb.Select(nodeStart+start_node, i-nodeStart+1);
									rtb.SelectionColor = HighlightColors.HC_NODE;
									state = 2;
								}
								break;

							// attribute
							case 2:	// expect start attribute
								if (!Char.IsWhiteSpace(node, i))
								{
									attributeStart = i;
									state = 3;
								}
								break;

							case 3:	// expect end attribute
								if (Char.IsWhiteSpace(node, i) || node[i] == '=')
								{
									rtb.Select(attributeStart + start_node, i - attributeStart + 1);
									rtb.SelectionColor = HighlightColors.HC_ATTRIBUTE;
									state = 4;
								}
								break;

							case 4:	// expect end of attribute
								if ((node[i] == '\"') && (!inString))
								{
									state = 2;
								}
								break;
						}
					}
					// A tag with no whitespace, such as "<Root>" or "</Root>", never leaves state
					// 1, so its whole content after '<' gets the element color here.
					if (state == 1)
					{
						rtb.Select(start_node + 1, node.Length);
						rtb.SelectionColor = HighlightColors.HC_NODE;
					}
				}
			}
		}
					
		/// <summary>
		/// Pretty-prints the file by writing it indented into a memory stream and reading that back
		/// as text, then appends the text and colors it. If the XML does not parse, the box is left
		/// cleared and the empty text gets no coloring; a missing file leaves the box untouched.
		/// </summary>
		public static void ReadXmlFileToRichTextBox(string xmlFileName, RichTextBox rtb)
		{
			if (!File.Exists(xmlFileName))
				return;

			rtb.Clear();
			rtb.BringToFront();
		
			string xmlAsString = "";
			MemoryStream ms = new();
			XmlTextWriter writer = new(ms, Encoding.Unicode);

			XmlDocument document = new();
			try
			{
				document.Load(xmlFileName);
				writer.Formatting = Formatting.Indented;
				document.WriteContentTo(writer);
				writer.Flush();
				ms.Flush();
				// The stream must be rewound after writing, or the reader would start at its end
				// and read nothing.
				ms.Position = 0;

				StreamReader sReader = new(ms);
				xmlAsString = sReader.ReadToEnd();
			}
			catch (XmlException)
			{
				//if there is a parsing error, catch it and fail gracefully
			}
	
			ms.Close();
			writer.Close();

			rtb.AppendText(xmlAsString);
			HighlightRTF(rtb);
		}
		
		#endregion
	
		/// <summary>
		/// Shows the file in the browser control; new Uri needs an absolute path, so a relative
		/// file name throws.
		/// </summary>
		public static void ShowXmlFile(string xmlFileName, WebBrowser webBrowser)
		{
			if (File.Exists(xmlFileName))
			{
				webBrowser.AllowNavigation = false;
				webBrowser.Navigate(new Uri(xmlFileName), false);
				webBrowser.BringToFront();
			}
		}
	
		/// <summary>
		/// Rebuilds the tree from the file: one root node named after the document element, filled
		/// by AddNode with the given exclusions. The tree is cleared only after the file has
		/// loaded, and any failure is logged in red at level 1.
		/// </summary>
		public static void ShowXmlInTreeView(string xmlFileName, TreeView treeview, List<string> excludeNodeNames = null)
		{		
			if (!File.Exists(xmlFileName))
				return;

			try
			{
				XmlDocument xmlDoc = new();
				xmlDoc.Load(xmlFileName);

				treeview.Nodes.Clear();
				treeview.Nodes.Add(new TreeNode((xmlDoc.DocumentElement).Name));
				

				TreeNode tNode = treeview.Nodes[0];

				AddNode(xmlDoc.DocumentElement, tNode, excludeNodeNames);
			}
			catch (XmlException ex)
			{
				Helper.WriteLogForm(1, ex.Message, Color.Red);
			}
			catch (Exception ex)
			{
				Helper.WriteLogForm(1, ex.Message, Color.Red);
			}
		}

		/// <summary>
		/// Level decides the route: level 1 is shown and written to the log file; level 3 is debug,
		/// shown only when ShowDEBUGLogMessages is set, never brings the form forward, and is
		/// always written to the file; other levels are only shown. Without an open FormLog and
		/// without dockControl, only the file write can happen.
		/// </summary>
		public static void WriteLogForm(int level, string message, Color? color = null, Control dockControl = null, bool prependNewLine = true, StringBuilder accountingSdkLog = null)
		{
			// With prependNewLine the file line reads like a new line plus "[14:05:09] Done",
			// while the displayed line gets the new line but no time.
			string logFileMsg = prependNewLine ? string.Format("{0}[{1}] {2}", Environment.NewLine, DateTime.Now.ToLongTimeString(), message) : message;

			string displayMsg = prependNewLine ? string.Format("{0}{1}", Environment.NewLine, message) : message;

			FormLog? formLog = null;
			Form formLogDialog = Application.OpenForms["FormLog"];
			if (formLogDialog != null)
				formLog = (formLogDialog as FormLog);

			if (formLog == null && dockControl != null)
			{
				// TopLevel must be false before a Form can be added as a child control; the new
				// log form then fills its host without a border.
				formLog = new FormLog(dockControl)
				{
					TopLevel = false
				};

				// From another thread, the Add and the styling are queued with BeginInvoke on the
				// UI thread and run in that order; on the UI thread they run at once.
				if (dockControl.InvokeRequired)
				{
					dockControl.BeginInvoke(new Action(() =>
					{
						dockControl.Controls.Add(formLog);
					}));
					if (formLog.InvokeRequired)
						formLog.BeginInvoke(new Action(() =>
						{
							formLog.FormBorderStyle = FormBorderStyle.None;
							formLog.Dock = DockStyle.Fill;
						}));
					else
						dockControl.BeginInvoke(new Action(() =>
						{
							formLog.FormBorderStyle = FormBorderStyle.None;
							formLog.Dock = DockStyle.Fill;
						}));
				}
				else
				{
					dockControl.Controls.Add(formLog);
					if (formLog.InvokeRequired)
						formLog.BeginInvoke(new Action(() =>
						{
							formLog.FormBorderStyle = FormBorderStyle.None;
							formLog.Dock = DockStyle.Fill;
						}));
					else
					{
						formLog.FormBorderStyle = FormBorderStyle.None;
						formLog.Dock = DockStyle.Fill;
					}
				}
			}
			
			if (formLog != null)
			{
				if (level != 3 && message != "")
				{
					if (formLog.InvokeRequired)
						formLog.BeginInvoke(new Action(() =>
						{
							formLog.BringToFront();
							formLog.Show();
						}));
					else
					{
						formLog.BringToFront();
						formLog.Show();
					}
				}
				// The SDK log text is added to the displayed message only, never to the file.
				if (accountingSdkLog != null)
					displayMsg += Environment.NewLine + accountingSdkLog.ToString();

				bool showDEBUGMsg = Properties.Settings.Default.ShowDEBUGLogMessages;
				if ((level != 3) || showDEBUGMsg)
				{
					if (formLog.InvokeRequired)
						formLog.BeginInvoke(new Action(() =>
						{
							formLog.RtbLog.AppendText(displayMsg, color ?? Color.Black);
							formLog.RtbLog.Focus();
							ScrollToBottom(formLog.RtbLog);
						}));
					else
					{
						formLog.RtbLog.AppendText(displayMsg, color ?? Color.Black);
						formLog.RtbLog.Focus();
						Helper.ScrollToBottom(formLog.RtbLog);
					}
				}
			}

			if (level == 1 || level == 3)
				Log(logFileMsg, false);
		}

		/// <summary>
		/// Grows a dash line until it is as wide as the log box minus 12 pixels, measured in the
		/// box's font; without an open log form the line keeps its starting length. It goes out at
		/// level 2, so it is displayed only and never reaches the file.
		/// </summary>
		public static void AddLogSeparator(bool surrounByBlankLines = true)
		{
			string message = " -------------------------------------------------------";
			FormLog? formLog = (Application.OpenForms["FormLog"] == null) ? null : Application.OpenForms["FormLog"] as FormLog;
			if (formLog != null)
			{
				int width = formLog.RtbLog.Width - 12;
				SizeF stringSize = formLog.RtbLog.CreateGraphics().MeasureString(message, formLog.RtbLog.Font);
				while (stringSize.Width < width)
				{
					message += "-";
					stringSize = formLog.RtbLog.CreateGraphics().MeasureString(message, formLog.RtbLog.Font);
				}
			}

			string displayMsg = surrounByBlankLines? (Environment.NewLine + message + Environment.NewLine):message;
			Helper.WriteLogForm(2, displayMsg, Color.Black);
		}

		/// <summary>
		/// Logs the message at the given level, then the stack trace at level 3, so the trace
		/// always reaches the file but is displayed only in debug mode.
		/// </summary>
		public static void WriteLogForm(int level,  Exception ex, Color color, Control dockControl = null, bool prependNewLine = true, StringBuilder accountingSdkLog = null)
		{
			WriteLogForm(level, ex.Message, color, dockControl, prependNewLine, accountingSdkLog);
			WriteLogForm(3, "Stact Trace: " + ex.StackTrace, Color.Black, dockControl, prependNewLine, accountingSdkLog);
		}

		/// <summary>
		/// Appends to the file named by the CurrentLogFile setting, doing nothing while that
		/// setting is blank. logTime adds a new line and the time; WriteLogForm passes false
		/// because its text is already formatted.
		/// </summary>
		public static void Log(string message, bool logTime = true)
		{
			string currLogFile = Properties.Settings.Default.CurrentLogFile;
			if (string.IsNullOrWhiteSpace(currLogFile))
				return;

			using (StreamWriter sw = new(currLogFile, append: true))
			{
				sw.Write(logTime ? string.Format("{0}[{1}] {2}", Environment.NewLine, DateTime.Now.ToLongTimeString(), message) : message);
				sw.Close();
			}
		}

		/// <summary>
		/// Returns null both for a missing file and for content that will not deserialize, the
		/// latter after dumping the exception to the log.
		/// </summary>
		public static object De_serializeXml(Type objectType, string destFileName)
		{
			XmlSerializer serializer = new(objectType);
			if (File.Exists(destFileName))
			{
				using (TextReader reader = new StreamReader(destFileName))
				{
					try
					{
						object obj = serializer.Deserialize(reader);
						reader.Close();
						return obj;
					}
					catch (Exception ex)
					{
						Helper.DumpException(ex);
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Writes only over a file that already exists; with no file, nothing is created. The file
		/// is opened for overwrite before serializing, so an exception leaves only what was written
		/// up to that point.
		/// </summary>
		public static void SerializeXmlObj(object obj, string destFile)
		{
			if (!File.Exists(destFile))
				return;

			XmlSerializer serializer = new(obj.GetType());
			using (TextWriter writer = new StreamWriter(destFile))
			{
				try
				{
					serializer.Serialize(writer, obj);
					writer.Close();
				}
				catch (Exception ex)
				{
					Helper.DumpException(ex);
				}
			}
		}

		/// <summary>
		/// Logs the exception and then a single level of InnerException; deeper inner exceptions
		/// are not followed.
		/// </summary>
		public static void DumpException(Exception ex)
		{
			Helper.WriteLogForm(1, "--- Outer Exception Data ---", Color.Red);
			WriteExceptionInfo(ex);
			ex = ex.InnerException;
			if (ex != null)
			{
				Helper.WriteLogForm(1, "--- Inner Exception Data ---", Color.Red);
				WriteExceptionInfo(ex);
			}
		}

		public static void WriteExceptionInfo(Exception ex)
		{
			if (ex == null)
				return;

			string newLine = Environment.NewLine;
			string errorText = string.Format("Message: {0}", ex.Message + newLine);
			errorText += string.Format("Exception Type: {0}", ex.GetType().FullName + newLine);
			errorText += string.Format("Source: {0}", ex.Source + newLine);
			errorText += string.Format("StrackTrace: {0}", ex.StackTrace + newLine);
			errorText += string.Format("TargetSite: {0}", ex.TargetSite + newLine);
			Helper.WriteLogForm(1, errorText, Color.Red);
		}
		
		/// <summary>
		/// Loads an embedded image, one for true and another for false, and left-aligns the button
		/// text so it sits beside the image.
		/// </summary>
		public static void SetButtonImage(Type type, Button btn, bool positive)
		{
			Stream myStream = null;
			if (positive)
			{
				myStream = type.Assembly.GetManifestResourceStream("PDFCreactiveDocPlugin_Datatract.images.check2.png");
			}
			else
			{
				myStream = type.Assembly.GetManifestResourceStream("PDFCreactiveDocPlugin_Datatract.images.error.gif");
			}
			btn.Image = new Bitmap(myStream);
			btn.TextAlign = ContentAlignment.MiddleLeft;
			myStream.Close();
		}

		/// <summary>
		/// An empty name removes the image and centers the text again; any other name is looked up
		/// among the assembly's embedded images folder resources.
		/// </summary>
		public static void SetButtonImage(Type type, Button btn, string imageName)
		{
			Stream? myStream = null;
			if (imageName == string.Empty)
			{
				btn.Image = null;
				btn.TextAlign = ContentAlignment.MiddleCenter;
				return;
			}
			else
				myStream = type.Assembly.GetManifestResourceStream(string.Format("PDFCreactiveDocPlugin_Datatract.images.{0}", imageName));

			btn.Image = new Bitmap(myStream);
			btn.TextAlign = ContentAlignment.MiddleLeft;
			myStream.Close();
		}

		/// <summary>
		/// Even rows get white and odd rows the alternate color, so rows 0, 2, 4 are white.
		/// </summary>
		public static void AlternateColorInListView(ListView lv)
		{
			int itemCount = lv.Items.Count;
			for (int i = 0; i < itemCount; i++)
			{
				if (i % 2 == 0)
				{
					lv.Items[i].BackColor = Color.White;
				}
				else
				{
					lv.Items[i].BackColor = Color.FromArgb((255), (208), (245), (239));					
				}
			}
		}

		/// <summary>
		/// Flips between white and the alternate color each time the column value changes, so equal
		/// neighbours share a color: values A, A, B, A give white, white, alternate, white. With
		/// fewer than two items nothing is changed.
		/// </summary>
		public static void AlternateColorByColumnValue(ListView lv, int columnIndex)
		{
			if (lv.Items.Count <= 1)
				return;

			string prevColumnValue = lv.Items[0].SubItems[columnIndex].Text;
			lv.Items[0].BackColor = Color.White;
			int itemCount = lv.Items.Count;
			for (int i = 1; i < itemCount; i++)
			{
				if (lv.Items[i].SubItems[columnIndex].Text == prevColumnValue)
				{
					lv.Items[i].BackColor = lv.Items[i - 1].BackColor;
				}
				else
				{
					if (lv.Items[i - 1].BackColor == Color.White)
						lv.Items[i].BackColor = Color.FromArgb((255), (208), (245), (239));
					else
						lv.Items[i].BackColor = Color.White;
				}
				prevColumnValue = lv.Items[i].SubItems[columnIndex].Text;
			}
		}

		/// <summary>
		/// Rebuilds the groups so there is one per distinct key column value; the header comes from
		/// the first item with that key, and later items with the same key, even ones not adjacent,
		/// join that group.
		/// </summary>
		public static void GroupListView(ListView lv, int keyColumnIndex, int groupNameColumnIndex)
		{
			bool groupNotFound = true;

			// reset all existing groups
			lv.Groups.Clear();
			foreach (ListViewItem item in lv.Items)
			{
				string key = item.SubItems[keyColumnIndex].Text;
				string groupName = item.SubItems[groupNameColumnIndex].Text;

				foreach (ListViewGroup group in lv.Groups)
				{
					if (group.Name == key)
					{
						item.Group = group;
						groupNotFound = false;
					}
				}

				if (groupNotFound)
				{
					ListViewGroup newGroup = new(key, groupName);
					lv.Groups.Add(newGroup);
					item.Group = newGroup;
				}
				groupNotFound = true;
			}
		}

		public static void ClearColumnContent(ListView lv, int columnIndex)
		{
			foreach (ListViewItem item in lv.Items)
			{
				item.SubItems[columnIndex].Text = "";
			}
		}

		/// <summary>
		/// It may happen that string representing the month name in short format 
		/// cannot be parsed if result short month name is "fév" (instead of "févr").
		/// Need to correct this.
		/// </summary>
		public static string ParseShortDateString(string inputString, CultureInfo currCultureInfo)
		{
			if (inputString == null || inputString == string.Empty)
				return string.Empty;

			// The output format comes from a setting: with "yyyyMMdd", 5 March 2014 becomes
			// "20140305".
			string dateFormat = Properties.Settings.Default.SageDateFormat;

			DateTime dt;
			string outputString = "";
			string dateString = Helper.OptimizeDateTimeString(inputString);

			//add a year part to date if this part doesn't exist
			if (GetYearComponent(dateString, currCultureInfo) == "")
				dateString += ", 1111";

			// A placeholder year is appended above when none is found, so "5 mars" becomes "5
			// mars, 1111" and can still be parsed. Text without letters is parsed once with the
			// culture, and a failure is logged with the culture's short date pattern.
			if (Regex.Replace(dateString, "[^a-zA-Z]", "") == "")
			{
				if (!DateTime.TryParse(dateString, currCultureInfo, DateTimeStyles.None, out dt))
				{
					string errMsg = string.Format("Error converting date string: {0}\r\nThe current setting on the profile is: {1}\r\nAnd its date format is: {2}\r\nYou can change Region & Language in the Show Profile window", dateString, currCultureInfo.EnglishName, currCultureInfo.DateTimeFormat.ShortDatePattern);
					Helper.WriteLogForm(1, errMsg, Color.Red);
					return string.Empty;
				}

				return string.Format("{0:" + dateFormat + "}", dt);
			}
			else
			{
				// Text with letters is tried first as the raw input, not the normalized text, and
				// then after the month abbreviation is corrected; if both fail, the error is
				// logged and an empty string is returned.
				if (DateTime.TryParse(inputString, currCultureInfo, DateTimeStyles.None, out dt))
				{
					outputString = string.Format("{0:" + dateFormat + "}", dt);
				}
				else
				{
					dateString = ShortMonthNameCorrection(dateString);
					if (DateTime.TryParse(dateString, currCultureInfo, DateTimeStyles.None, out dt))
					{
						outputString = string.Format("{0:" + dateFormat + "}", dt);
					}
				}
				if (outputString == "")
					Helper.WriteLogForm(1, string.Format("Error formating date string {0}, cultureInfo {1}", dateString, currCultureInfo.Name), Color.Red);
			}

			return outputString;
		}
		
		/// <summary>
		/// Trims the text, reduces each run of whitespace to one space, then removes any single
		/// space between two letters: "  fé v.   2014 " becomes "fév. 2014". Since the loop reads
		/// the changed string, "a b c" becomes "abc", and any two words of letters next to each
		/// other are joined.
		/// </summary>
		public static string OptimizeDateTimeString(string inputStr)
		{
			string res = string.Copy(inputStr);
			res = res.TrimStart();
			res = res.TrimEnd();

			// replace muliple white spaces with only one white space
			res = Regex.Replace(res, @"\s+", " ");

			// remove the white space that is inside a string word
			for (int i=0; i<res.Length; i++)
			{
				if (i + 2 < res.Length)
				{
					if (Char.IsWhiteSpace(res[i + 1]) && Char.IsLetter(res[i]) && Char.IsLetter(res[i+2]))
						res = res.Remove(i + 1, 1);
				}
			}

			return res;
		}

		public static string ShortMonthNameCorrection(string dateStr)
		{
			string res = string.Copy(dateStr);
			string[] subStrings = dateStr.Split(' ');
			// Only the second space-separated token is checked, so "fév. 5 2014" stays as it is;
			// text with fewer than two tokens comes back unchanged. Splitting on single spaces
			// keeps empty tokens, so extra spaces survive the rejoin.
			if (subStrings != null && subStrings.Count() >= 2)
			{
				// correct  "après-demain 5 fév.,2014" to "après-demain 5 févr.,2014"
				if (subStrings[1] == "fév.")
					subStrings[1] = "févr.";

				// correct  "mar. 5,2014" to "mars 5,2014"
				else if (subStrings[1] == "mar.")
					subStrings[1] = "mars";

				// correct "11 avr 2014"  to "11 avril 2014" and "avr" to "avril"
				else if (subStrings[1] == "avr")
					subStrings[1] = "avril";

				// correct "7 déc 2014" to "7 déc." 2014"
				else if (subStrings[1] == "déc")
					subStrings[1] = "déc.";

				res = "";
				for (int j=0; j<subStrings.Count(); j++)
				{
					res += subStrings[j];
					if (j != subStrings.Count() - 1)
						res += " ";
				}
			}
			return res;
		}

		/// <summary>
		/// Tries the current culture first, then ParseShortDateString with ci, and then reads that
		/// formatted result back with the current culture, which succeeds only when the date format
		/// setting is readable that way. Empty text logs and returns false without touching
		/// dateObj; after a failed TryParse, dateObj holds DateTime.MinValue.
		/// </summary>
		public static bool StringToDate(string dateStr, CultureInfo ci, ref DateTime dateObj)
		{
			if (dateStr == "")
			{
				Helper.WriteLogForm(1, "Date error in checking foreign currency", Color.Red);
				return false;
			}

			if (!DateTime.TryParse(dateStr, out dateObj))
			{
				dateStr = Helper.ParseShortDateString(dateStr, ci);
				if (dateStr == "" || !DateTime.TryParse(dateStr, out dateObj))
				{
					Helper.WriteLogForm(1, "Date error in checking foreign currency", Color.Red);
					return false;
				}
			}

			return true;
		}

		/// <summary>
		/// Writes the tree back as XML in UTF-8, overwriting the file: a single root named after
		/// the first tree node, with xsi and xsd namespace declarations, holding the children of
		/// every top-level node.
		/// </summary>
		public static void exportToXml(TreeView tv, string filename)
		{
			XmlTextWriter xTWr = new(filename, System.Text.Encoding.UTF8);

			xTWr.WriteStartDocument();
			xTWr.WriteStartElement(tv.Nodes[0].Text);
			xTWr.WriteAttributeString("xmlns:xsi", "http://www.w3.org/2001/XMLSchema-instance");
			xTWr.WriteAttributeString("xmlns:xsd", "http://www.w3.org/2001/XMLSchema");

			foreach (TreeNode tn in tv.Nodes)
				saveNode(tn.Nodes, xTWr);

			xTWr.WriteEndElement();
			xTWr.Close();
		}

		/// <summary>
		/// A node with children becomes an element named by its text; a leaf's text is written raw,
		/// which matches AddNode putting each leaf's OuterXml into its label, so such labels must
		/// stay well-formed XML.
		/// </summary>
		public static void saveNode(TreeNodeCollection tnc, XmlTextWriter xr)
		{
			foreach (TreeNode tTemp in tnc)
			{
				if (tTemp.Nodes.Count > 0)
				{
					xr.WriteStartElement(tTemp.Text);
					saveNode(tTemp.Nodes, xr);
					xr.WriteEndElement();
				}
				else
				{
					xr.WriteRaw(tTemp.Text);
				}
			}
		}

		/// <summary>
		/// Keeps the first CreditCardConditions and BankStatementConditions sections from the
		/// current file, rewrites the file from the tree, then reloads it and appends copies of the
		/// kept sections at the end of the root, credit card first. Finally it selects the last
		/// child of the root's first child.
		/// </summary>
		public static void UpdateInvoiceConditions(TreeView tv, string filename)
		{
			XmlDocument XmlDoc = new();
			XmlNode creditCardConditions = null;
			XmlNode bankStatementConditions = null;
			XmlNodeList nl;

			if (System.IO.File.Exists(filename))
			{
				XmlDoc.Load(filename);
				nl = XmlDoc.GetElementsByTagName("CreditCardConditions");
				if (nl.Count > 0)
					creditCardConditions = nl[0];

				nl = XmlDoc.GetElementsByTagName("BankStatementConditions");
				if (nl.Count > 0)
					bankStatementConditions = nl[0];
			}

			exportToXml(tv, filename);
			if (creditCardConditions != null)
			{
				XmlDoc.Load(filename);
				XmlElement root = XmlDoc.DocumentElement;
				// ImportNode makes a deep copy owned by the reloaded document; a node from the
				// earlier load cannot be appended directly.
				XmlNode node = root.OwnerDocument.ImportNode(creditCardConditions, true);
				root.AppendChild(node);
			}

			if (bankStatementConditions != null)
			{
				if (creditCardConditions == null)
					XmlDoc.Load(filename);
				XmlElement root = XmlDoc.DocumentElement;
				XmlNode node = root.OwnerDocument.ImportNode(bankStatementConditions, true);
				root.AppendChild(node);
			}
			XmlDoc.Save(filename);

			TreeNode selNode = tv.Nodes[0].FirstNode.LastNode;
			if (selNode != null)
			{
				tv.SelectedNode = selNode;
				tv.Select();
			}
		}

		/// <summary>
		/// Yields every descendant lazily, with all direct children first and then each child's
		/// descendants: for a root with A (holding A1) and B, the order is A, B, A1.
		/// </summary>
		public static IEnumerable<TreeNode> GetChildren(TreeNode parentNode)
		{
			return parentNode.Nodes.Cast<TreeNode>()
				.Concat(parentNode.Nodes.Cast<TreeNode>()
				.SelectMany(GetChildren));
		}

		/// <summary>
		/// Because of GetChildren's order, a matching node at a shallower depth is found before a
		/// deeper one; matching is on the exact, case-sensitive text.
		/// </summary>
		public static TreeNode GetChildNodeByName(TreeNode parentNode, string nodeName)
		{
			if (parentNode == null || string.IsNullOrEmpty(nodeName))
				return null;

			IEnumerable <TreeNode> children = GetChildren(parentNode);
			foreach (TreeNode child in children)
			{
				if (child.Text == nodeName)
				{ 
					return child;
				}
			}
			return null;
		}

		/// <summary>
		/// Serializes the object into memory, loads that into a new XmlDocument and returns its
		/// root element. The node belongs to that temporary document, so inserting it elsewhere
		/// needs ImportNode; an InvalidOperationException from serializing gives null.
		/// </summary>
		public static XmlNode SerializeObjectToXmlNode(object obj)
		{
			if (obj == null)
				throw new ArgumentNullException("Argument cannot be null");

			XmlNode resultNode = null;
			XmlSerializer s = new(obj.GetType());
			using (MemoryStream ms = new())
			{
				try
				{
					s.Serialize(ms, obj);
				}
				catch (System.InvalidOperationException) 
				{ 
					return null; // empty xml document, nothing to serialize
				}
				ms.Position = 0;

				XmlDocument xDoc = new();
				xDoc.Load(ms);

				resultNode = xDoc.DocumentElement;
			}
			return resultNode;
		}

		/// <summary>
		/// Selects every item whose column text equals the token, without clearing earlier
		/// selections, focuses the list and scrolls each match into view in turn, so the last match
		/// ends visible. An empty token or a column past the last is ignored.
		/// </summary>
		public static void HighlightExistingAccountNoRow(int columnIndex, string token, ListView lv)
		{
			if ((token != null) && (token != string.Empty) && (columnIndex < lv.Columns.Count))
			{ 
				foreach (ListViewItem item in lv.Items)
				{
					if (item.SubItems[columnIndex].Text == token)
					{
						item.Selected = true;
						lv.Select();
						lv.EnsureVisible(item.Index);
					}
				}
			}
		}

		/// <summary>
		/// Searches the raw text for the first "&lt;DataVersion&gt;" and takes exactly five
		/// characters after it (13 is the tag's length), so
		/// "&lt;DataVersion&gt;1.2.3&lt;/DataVersion&gt;" gives "1.2.3". An empty string means no
		/// file or no tag.
		/// </summary>
		public static string GetDataFileVersion(string fileName)
		{
			string version = string.Empty;
			if (fileName != string.Empty && File.Exists(fileName))
			{
				string text = File.ReadAllText(fileName);
				int startPos = text.IndexOf("<DataVersion>");
				if (startPos != -1)
					version = text.Substring(startPos + 13, 5);
			}
			return version;
		}

		/// <summary>
		/// Runs the download helper found next to this assembly with elevation through the runas
		/// verb, which needs shell execute, and waits for it to exit. Returns false only when
		/// starting throws, for example when elevation is declined; the exit code is not checked.
		/// </summary>
		public static bool downloadPackage(string packageNameHint)
		{
			var process = new System.Diagnostics.ProcessStartInfo();

			process.UseShellExecute = true;
			process.WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory;
			process.FileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "atDownloadHelper.exe");
			process.Verb = "runas";

			if (packageNameHint != null && packageNameHint.Length > 0)
				process.Arguments = "-h=\"" + packageNameHint.Replace("\"", "").TrimEnd('\\') + "\"";

			process.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
			Process? p = null;
			try {
				p = Process.Start(process);
			} catch {
				return false;
			}

			if (p != null)
				p.WaitForExit();
			return true;
		}

		/// <summary>
		/// Returns the name of the first account with that id, or an empty string; a null or empty
		/// list also logs a debug message.
		/// </summary>
		public static string GetAccountNameByAccountId(string accId, AccountList accList)
		{
			if (accList == null || accList.item.Count == 0)
			{
				Helper.WriteLogForm(3, "Account list is null or empty", null);
				return "";
			}
			foreach (Account a in accList.item)
			{
				if (a.id == accId)
					return a.name;
			}
			return string.Empty;
		}

		/// <summary>
		/// Acts when the radio button is checked, or when none is given; every checkbox cell in the
		/// first column gets the value, and rows whose first cell is not a checkbox are skipped.
		/// </summary>
		public static void CheckUncheckAll(RadioButton rb, DataGridView dgv, bool val)
		{
			if ((rb != null && rb.Checked && dgv != null) || (rb == null && dgv != null))
			{
				foreach (DataGridViewRow row in dgv.Rows)
				{
					DataGridViewCheckBoxCell? cell = row.Cells[0] as DataGridViewCheckBoxCell;
					if (cell != null)
						cell.Value = val;
				}
			}
		}

		/// <summary>
		/// Returns, in row order, the indexes of rows whose checkbox cell holds true; cells with no
		/// value count as unchecked. RestoreCheckedRows takes this list back.
		/// </summary>
		public static List<int> GetIndexesOfCheckedRows(DataGridView dgv, int columnCheckboxIndex = 0)
		{
			List<int> checkedRows = new();
			foreach (DataGridViewRow row in dgv.Rows)
			{
				if (row.Cells[columnCheckboxIndex] != null)
				{
					if (row.Cells[columnCheckboxIndex] != null && ((row.Cells[columnCheckboxIndex] as DataGridViewCheckBoxCell).Value != null) && ((bool)(row.Cells[columnCheckboxIndex] as DataGridViewCheckBoxCell).Value))
					{
						int index = dgv.Rows.IndexOf(row);
						checkedRows.Add(index);
					}
				}
			}
			return checkedRows;
		}

		/// <summary>
		/// Checks the cells at the saved indexes and then unselects the first cell of the first
		/// row, so the grid must have at least one row and the indexes must still be in range.
		/// </summary>
		public static void RestoreCheckedRows(DataGridView dgv, List<int> checkedRowsList, int columnCheckboxIndex = 0)
		{
			foreach (int index in checkedRowsList)
			{
				if (dgv.Rows[index].Cells[columnCheckboxIndex] != null && ((dgv.Rows[index].Cells[columnCheckboxIndex]) is DataGridViewCheckBoxCell))
					((dgv.Rows[index].Cells[columnCheckboxIndex]) as DataGridViewCheckBoxCell).Value = true;
			}

			dgv.Rows[0].Cells[0].Selected = false;
		}

		/// <summary>
		/// Same rule as the grid overload: acts when the radio button is checked or absent,
		/// checking or unchecking every item.
		/// </summary>
		public static void CheckUncheckAll(RadioButton rb, ListView lv, bool val)
		{
			if ((rb != null && rb.Checked && lv != null) || (rb == null && lv != null))
			{
				foreach (ListViewItem row in lv.Items)
				{
					row.Checked = val;
				}
			}
		}

		/// <summary>
		/// A negative factor scales each channel by 1 + factor; a positive factor moves each
		/// channel toward 255 by that fraction, and alpha is kept. With (100, 150, 200), -0.2 gives
		/// (80, 120, 160) and 0.5 gives (177, 202, 227) after truncation. Factors outside -1..1
		/// give channels FromArgb rejects.
		/// </summary>
		public static Color ChangeColorBrightness(Color color, float correctionFactor)
		{
			float red = (float)color.R;
			float green = (float)color.G;
			float blue = (float)color.B;

			if (correctionFactor < 0)
			{
				correctionFactor = 1 + correctionFactor;
				red *= correctionFactor;
				green *= correctionFactor;
				blue *= correctionFactor;
			}
			else
			{
				red = (255 - red) * correctionFactor + red;
				green = (255 - green) * correctionFactor + green;
				blue = (255 - blue) * correctionFactor + blue;
			}

			return Color.FromArgb(color.A, (int)red, (int)green, (int)blue);
		}

		/// <summary>
		/// Search year component in date time string
		/// </summary>
		public static string GetYearComponent(string dateTimeString, CultureInfo ci)
		{
			if (dateTimeString == "")
				return "";

			// A standalone four-digit run is taken as the year directly: "5 mars 2014" gives
			// "2014". Without one, the string must fit one of the culture's year-bearing patterns
			// exactly, or the result is empty.
			string yearStr = Regex.Match(dateTimeString, @"\b\d{4}\b").Value;
			if (yearStr != "")
				return yearStr;

			bool checkYearComponent = true;
			DateTime? dt = Helper.StringToDateTime(dateTimeString, ci, checkYearComponent);
			if (dt == null)
				return "";
			else
				return dt.Value.Year.ToString();
		}
	
		public static DateTime? StringToDateTime(string dateStr, CultureInfo ci, bool checkYearComponent = false)
		{
			DateTime dt = DateTime.MinValue;
			dateStr = Helper.OptimizeDateTimeString(dateStr);
			dateStr = Helper.ShortMonthNameCorrection(dateStr);

			// Free parsing would supply the current year for a string lacking one, so when the
			// year itself is wanted only exact patterns that contain a year are tried. In the
			// other mode a failed free parse is logged even if the exact patterns below then
			// succeed.
			if (!checkYearComponent)
				if (DateTime.TryParse(dateStr, ci, DateTimeStyles.None, out dt))
					return dt;
				else
				if (DateTime.TryParse(dateStr, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
					return dt;
				else
					Helper.WriteLogForm(1, string.Format("Error converting date {0}, culture info {1}", dateStr, ci.EnglishName), null);

			var allPatterns = ci.DateTimeFormat.GetAllDateTimePatterns();
			// Keeps patterns with a year and no hour: "d MMMM yyyy" stays, while "dd MMMM" and
			// "dddd d MMMM yyyy HH:mm" are dropped.
			var formats = allPatterns.Where(s => s.Contains("y") && !(s.Contains("H") || s.Contains("h"))).ToArray();	// get only date patterns

			allPatterns = CultureInfo.CurrentCulture.DateTimeFormat.GetAllDateTimePatterns();
			var currentCultureFormats = allPatterns.Where(s => s.Contains("y") && !(s.Contains("H") || s.Contains("h"))).ToArray();	// get only date patterns

			if (DateTime.TryParseExact(dateStr, formats, ci, DateTimeStyles.None, out dt))
				return dt;
			else
			if (DateTime.TryParseExact(dateStr, currentCultureFormats, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
				return dt;

			return null;
		}

		// in the list of lines per account, the account content may be filled only for the first line
		public static List<int> GetEntryNumberInGroup(ListView lv)
		{
			// Counts the runs of equal first-column values among neighbouring items: A, A, B, C,
			// C, C gives [2, 1, 3]; an empty list gives an empty result.
			List<int> oneGrpList = new();
			if (lv.Items.Count == 0)
				return oneGrpList;

			// read account content only in the first column
			int count = 1;
			string nominalAcc = lv.Items[0].SubItems[0].Text;
			for (int i = 1; i < lv.Items.Count; i++)
			{
				if (lv.Items[i].SubItems[0].Text == nominalAcc)	// multi entries
				{
					count++;
				}
				else
				{
					oneGrpList.Add(count);	// save number of elements
					count = 1;
					nominalAcc = lv.Items[i].SubItems[0].Text;	// next group
				}
			}
			oneGrpList.Add(count);	// save number of elements of the last group
			return oneGrpList;
		}

		//
		// using account list to find the currency Id
		//
		public static int GetCurrencyId(string currencyName, List<Account> accountList)
		{
			// Returns the id of the first account using that currency name, or 0 when none does.
			foreach (Account account in accountList)
			{
				if (account.currencyName == currencyName)
					return account.currencyId;
			}
			
			return 0;
		}

		//
		// using account list to find the currency name
		//
		public static string GetCurrencyName(string accountId, List<Account> accountList)
		{
			// Returns the currency name of the first account with that id, or an empty string for
			// no list, an empty list or no match.
			if (accountList == null || accountList.Count == 0)
				return "";

			foreach (Account account in accountList)
			{
				if (account.id == accountId)
					return account.currencyName;
			}
			
			return "";
		}
				
		public static string ExtractAccountId(string accountIdAndName)
		{
			// Takes the text before the first comma, without trimming: "4010,Sales" gives "4010"
			// and "4010 ,Sales" gives "4010 "; text without a comma is returned whole.
			if (string.IsNullOrEmpty(accountIdAndName))
				return "";
			
			int index = accountIdAndName.IndexOf(",");
			return accountIdAndName.Substring(0, index != -1? index: accountIdAndName.Length);
		}
		
		public static int IsEqual(double val1, double val2)
		{
			// Tolerance is the cents setting times 0.01: with 2 cents, 10.00 against 10.015 gives
			// 0 and 10.00 against 10.05 gives -1. The test is strict, so a tolerance of 0 never
			// reports equality.
			double tolerance = Properties.Settings.Default.ToleranceInCents * 0.01;
			if (Math.Abs(val1 - val2) < tolerance)
				return 0;
			else
				return val1 - val2 < 0 ? -1 : 1;
		}
		
		// input string should match to "current culture info" or "culture info name"
		public static int GetMonthNumber(string dateStr, string cultureInfoStr)
		{
			// Digits are removed and the rest trimmed and uppercased, then matched against full
			// month names and then abbreviations: "mars 2014" in French gives 3, and 0 means no
			// match. Text of digits only leaves an empty name, which equals the empty thirteenth
			// entry of MonthNames and gives 13.
			string monthName = Regex.Replace(dateStr, "[0-9]", "");	// remove numeric part if exists
			monthName = monthName.ToUpper().TrimStart().TrimEnd();

			CultureInfo ci = new(cultureInfoStr);
			string[] monthNames = ci.DateTimeFormat.MonthNames;
			for (int i = 0; i < monthNames.Length; i++)
				monthNames[i] = monthNames[i].ToUpper();

			DateTimeFormatInfo dtfi = DateTimeFormatInfo.GetInstance(ci);
			string[] shortMonthNames = dtfi.AbbreviatedMonthNames;
			for (int i = 0; i < shortMonthNames.Length; i++)
				shortMonthNames[i] = shortMonthNames[i].ToUpper();

			int monthInt = Array.IndexOf(monthNames, monthName) + 1;
			if (monthInt == 0)
			{
				monthInt = Array.IndexOf(shortMonthNames, monthName) + 1;
				if (monthInt == 0)
				{
					// Last try corrects the abbreviation in the full text first: "5 fév. 2014"
					// becomes "5 févr. 2014", leaving "FÉVR.", which matches when the culture
					// abbreviates February that way.
					string dateStrCopy = Helper.ShortMonthNameCorrection(dateStr);
					string monthName2 = Regex.Replace(dateStrCopy, "[0-9]", "");	// remove numeric part if exists
					monthName2 = monthName2.ToUpper().TrimStart().TrimEnd();
					monthInt = Array.IndexOf(shortMonthNames, Helper.ShortMonthNameCorrection(monthName2)) + 1;
				}
			}

			return monthInt;
		}

		public static void RestoreSizeAndLocation(object form)
		{
			// Only forms whose direct base type is Form are handled; an unlisted form type keeps
			// location (0, 0) and the zero size.
			if (form == null || form.GetType().BaseType != typeof(Form))
				return;

			Point origLocation = new(0, 0);
			Size origSize = (form as Form).Size;
			Size savedSize = new(0, 0);

			int screenCount = Screen.AllScreens.Length;

			(form as Form).StartPosition = FormStartPosition.Manual;
			if (form.GetType() == typeof(PDFCreactiveDoc.Net.MainForm))
			{
				origLocation = Properties.Settings.Default.MainApplicationWindowLocation;
				savedSize = Properties.Settings.Default.MainApplicationWindowSize;
			}
			else if (form.GetType() == typeof(FormExchangeRate))
			{
				origLocation = Properties.Settings.Default.FormExchangeRateLocation;
				savedSize = Properties.Settings.Default.FormExchangeRateSize;
			}
			else if (form.GetType() == typeof(Forms.Pre_Select_Accounts.FormDataGridView))
			{
				origLocation = Properties.Settings.Default.FormDataGridViewLocation;
				savedSize = Properties.Settings.Default.FormDataGridViewSize;
			}
			else if (form.GetType() == typeof(FormQueryResultList2))
			{ 
				origLocation = Properties.Settings.Default.FormQueryWindowLocation;
				savedSize = Properties.Settings.Default.FormQueryWindowSize;
			}
			else if (form.GetType() == typeof(FormRichTextBox))
			{
				origLocation = Properties.Settings.Default.FormRichTextBoxLocation;
				savedSize = Properties.Settings.Default.FormRichTextBoxSize;
			}
			else if (form.GetType() == typeof(FormUserPreferences))
			{
				origLocation = Properties.Settings.Default.FormUserPreferencesLocation;
				savedSize = Properties.Settings.Default.FormUserPreferencesSize;
			}
			else if (form.GetType() == typeof(FormWebBrowser))
			{
				origLocation = Properties.Settings.Default.FormWebBrowserLocation;
				savedSize = Properties.Settings.Default.FormWebBrowserSize;
			}
			else if (form.GetType() == typeof(FormLog))
			{
				origLocation = Properties.Settings.Default.FormLogLocation;
				savedSize = Properties.Settings.Default.FormLogSize;
			}
			else if (form.GetType() == typeof(FormModifyDynamicConditions))
			{
				origLocation = Properties.Settings.Default.FormModifyDynamicConditionsLocation;
				savedSize = Properties.Settings.Default.FormModifyDynamicConditionsSize;
			}

			// A saved width or height that is negative or larger than the working area of the
			// form's current screen falls back to the form's present size: with a 1920-pixel-wide
			// area, a saved width of 2500 is replaced.
			Screen currentScreen = Screen.FromControl(form as Form);
			if (savedSize.Width < 0 || savedSize.Width > currentScreen.WorkingArea.Width)
				savedSize.Width = origSize.Width;
			if (savedSize.Height < 0 || savedSize.Height > currentScreen.WorkingArea.Height)
				savedSize.Height = origSize.Height;

			// With one screen, negative coordinates are moved to 0; with several screens they are
			// kept, since another screen may lie left of or above the main one.
			if (screenCount == 1)	// there is only one screen 
			{
				origLocation.X = origLocation.X < 0 ? 0 : origLocation.X;
				origLocation.Y = origLocation.Y < 0 ? 0 : origLocation.Y;
			}

			(form as Form).Size = savedSize;
			(form as Form).Location = origLocation;
		}
		
		public static void ExtractOdbcCredential(string odbcConnectionString, ref string dsn, ref string user, ref string pwd)
		{
			// Works only when the string splits into exactly three parts, which are read by
			// position, not by key; the first four characters of each are dropped.
			// "DSN=Books;UID=u1;PWD=p1" gives Books, u1 and p1, while a trailing semicolon makes
			// four parts and leaves all three values as they were.
			string[] subStrings = odbcConnectionString.Split(';');
			if (subStrings.Count() == 3)
			{
				// string starting with "DSN="
				dsn = subStrings[0].Substring(4, subStrings[0].Length - 4);

				user = subStrings[1].Substring(4, subStrings[1].Length - 4);

				// string starting with "pwd="
				pwd = subStrings[2].Substring(4, subStrings[2].Length - 4);
			}
		}

		/// <summary>
		/// Mono takes a control's distance to its parent's right edge from where the control was left: a
		/// hidden control is not laid out, and one squeezed to no width loses the rest. Each control under
		/// the root that is anchored right keeps the distance it has now, set again whenever its parent
		/// lays out.
		/// </summary>
		public static void KeepDistancesToTheRight(Control root)
		{
			// Descendants are handled first; docked controls and those not anchored right are
			// skipped. Each call adds another Layout handler for every kept control.
			foreach (Control control in root.Controls)
			{
				KeepDistancesToTheRight(control);
				if (control.Dock != DockStyle.None || (control.Anchor & AnchorStyles.Right) == 0)
					continue;
				// The distance is taken once, now: a parent right edge of 400 and a control right
				// edge of 380 give 20, so at a right edge of 600 a right-only control moves to
				// Left = 580 - Width, and a control anchored left and right at Left 10 gets Width
				// 570, never below 0.
				int distance = root.DisplayRectangle.Right - control.Right;
				root.Layout += (sender, e) =>
				{
					if ((control.Anchor & AnchorStyles.Left) == 0)
						control.Left = root.DisplayRectangle.Right - distance - control.Width;
					else
						control.Width = Math.Max(0, root.DisplayRectangle.Right - distance - control.Left);
				};
			}
		}
	}
}
