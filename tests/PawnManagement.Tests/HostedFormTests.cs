extern alias pm;
using System.Windows.Forms;
using pm::PawnManagement;
using Xunit;

namespace PawnManagement.Tests
{
    // Screens hosted as FormMain hosts them: found in pnlMain by their class name, then the
    // control FormMain selects is reached through direct children, name by name.
    [Collection("UI")]
    public class HostedFormTests
    {
        [Fact]
        public void HostedScreen_IsFoundByClassName_AndTheSelectedControlByItsChain()
        {
            var main = new Form();
            var pnlMain = new Panel();
            main.Controls.Add(pnlMain);
            main.Show();
            var screens = new (Form, string)[]
            {
                (new FormBankPledgee("pledge"), "pnlMain/tbxSerialNumber"),
                (new FormVoucher("ADDVOUCHER", ""), "pnlJammaOrNovae/cbJammaOrNovae"),
                (new FormViewCustomerDetails(), "headerPanelSearch/tbxCustomerName"),
                (new FormViewCustomerDetailsAdvanced(), "tbxCustomerName"),
            };
            foreach (var (form, chain) in screens)
            {
                form.TopLevel = false;
                pnlMain.Controls.Add(form);
                form.Show();
                Control control = pnlMain.Controls[form.GetType().Name];
                Assert.Same(form, control);
                foreach (string name in chain.Split('/'))
                {
                    control = control.Controls[name];
                    Assert.NotNull(control);
                }
                control.Select();
            }
            main.Close();
        }
    }
}
