/*
 * Builds a MainForm and checks that its list joins both catalogs, au first, and that choosing a
 * handset shows that entry's agent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace KeitaiBrowser
{
	public class MainFormTests
	{
		[Fact]
		public void ListsEveryHandsetOfBothCatalogsAuFirst()
		{
			using (MainForm form = new MainForm())
			{
				Assert.Equal("KeitaiBrowser", form.Text);
				// The list holds one item per catalog entry, so list positions match entry
				// positions.
				Assert.Equal(MobileAgentCatalog.agentList.Count + SoftBank.agentList.Count, form.handsetBox.Items.Count);
				Assert.Equal("T007", form.handsetBox.Items[0]);
				// The first SoftBank entry sits right after the last au entry.
				Assert.Equal("008SH", form.handsetBox.Items[MobileAgentCatalog.agentList.Count]);
				Assert.Equal("DM001SH", form.handsetBox.Items[form.handsetBox.Items.Count - 1]);
			}
		}

		/// <summary>
		/// Setting SelectedIndex raises SelectedIndexChanged, which fills agentBox; an index from
		/// the au catalog alone fits the combined list because au comes first.
		/// </summary>
		[Fact]
		public void ChoosingAnAuHandsetShowsItsAgentWithoutThePrefix()
		{
			using (MainForm form = new MainForm())
			{
				form.handsetBox.SelectedIndex = form.handsetBox.Items.IndexOf("W62SA");
				Assert.Equal("KDDI-ST34 UP.Browser/6.2.0.7.3.129 (GUI) MMP/2.0", form.agentBox.Text);

				// "カメラ無し" stands twice: the second one shows its own agent, not the first one's.
				form.handsetBox.SelectedIndex = MobileAgentCatalog.agentList.FindLastIndex(entry => entry.StartsWith("カメラ無し,"));
				Assert.Equal("KDDI-TS25 UP.Browser/6.2.0.7.3.129 (GUI) MMP/2.0", form.agentBox.Text);
			}
		}

		[Fact]
		public void ChoosingASoftBankHandsetShowsItsAgentAsWritten()
		{
			using (MainForm form = new MainForm())
			{
				form.handsetBox.SelectedIndex = form.handsetBox.Items.IndexOf("702MO");
				// ShowAgent strips the prefix only when present, so this agent stays as written in
				// its entry.
				Assert.Equal("MOT-V980/80.2F.2E. MIB/2.2.1 Profile/MIDP-2.0 Configuration/CLDC-1.1", form.agentBox.Text);
			}
		}
	}
}
