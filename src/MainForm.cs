using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace KeitaiBrowser
{
	class MainForm : Form
	{
		const String agentPrefix = "HTTP_USER_AGENT=";

		// Every "model,user agent" entry of both catalogs, au first, in the order of handsetBox.
		List<String> entries = new List<String>();
		internal ComboBox handsetBox = new ComboBox();
		internal TextBox agentBox = new TextBox();

		public MainForm()
		{
			Text = "KeitaiBrowser";
			ClientSize = new System.Drawing.Size(760, 80);

			// Order must match handsetBox: au first, then SoftBank, so indexes line up.
			entries.AddRange(MobileAgentCatalog.agentList);
			entries.AddRange(SoftBank.agentList);
			foreach (String entry in entries)
			{
				// Model is the text before the first comma; an entry without one throws.
				handsetBox.Items.Add(entry.Substring(0, entry.IndexOf(',')));
			}
			handsetBox.DropDownStyle = ComboBoxStyle.DropDownList;
			handsetBox.SetBounds(10, 10, 300, 24);
			handsetBox.SelectedIndexChanged += ShowAgent;

			agentBox.ReadOnly = true;
			agentBox.SetBounds(10, 44, 740, 24);

			Controls.Add(handsetBox);
			Controls.Add(agentBox);
		}

		// A model name can stand twice, so the agent is taken from the entry at the chosen position.
		void ShowAgent(object sender, EventArgs e)
		{
			String entry = entries[handsetBox.SelectedIndex];
			// Everything after the first comma, later commas included, is the agent.
			String agent = entry.Substring(entry.IndexOf(',') + 1);
			if (agent.StartsWith(agentPrefix))
			{
				agent = agent.Substring(agentPrefix.Length);
			}
			agentBox.Text = agent;
		}
	}
}
