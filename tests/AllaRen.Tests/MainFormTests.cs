/*
 * MainForm on a display (the test command runs under xvfb-run): DisLog writes into the log box, and
 * 转换 converts a stand-in item's link with the login cookies read through the WinINet stand-in.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AllaRen;
using Xunit;

namespace AllaRen.Tests
{
    public class MainFormTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search covers nested controls, and [0] throws if the name is absent.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void DisLogWritesIntoTheLogBox()
        {
            using (MainForm form = new MainForm())
            {
                MainForm.DisLog("测试日志");
                Assert.Equal("测试日志\r\n", Find<TextBox>(form, "txtLog").Text);
            }
        }

        [Fact]
        public void ConvertButtonConvertsWithTheBrowsersCookies()
        {
            AffiliateStandIn standIn = ConvertUrlTests.StartStandIn();
            AffiliateStandIn.Account account = standIn.data.account;
            string store = Path.GetTempFileName();
            File.WriteAllText(store, "127.0.0.1 " + account.cookieName + "=" + account.session + "; _tb_token_=" + account.token + "\n");
            Environment.SetEnvironmentVariable("WININET_COOKIE_STORE", store);
            // An empty AliCookie means the only way to log in is through the cookies read from the
            // store on the click.
            MainForm.AliCookie = new MyHttpCookie();
            try
            {
                using (MainForm form = new MainForm())
                {
                    form.Show();
                    Find<TextBox>(form, "txtUrl").Text = "https://item.taobao.com/item.htm?id=520000003";
                    // PerformClick raises Click only when the button can be selected, which is why
                    // the form is shown first. btnConvert_Click runs to the end before the log is
                    // read.
                    Find<Button>(form, "btnConvert").PerformClick();
                    string log = Find<TextBox>(form, "txtLog").Text;
                    Assert.Contains("因通用计划比该计划高退出[乙店定向]计划--成功", log);
                    // The commission is formatted with "0.00" plus %, and adminqq prints as False.
                    Assert.Contains("转换结果:正常 商品ID:520000003 最优佣金:7.00% 佣金:7.00% 30天销量:845 鹊桥:False", log);
                }
            }
            finally
            {
                standIn.Stop();
                File.Delete(store);
                MainForm.DisLog = null;
            }
        }
    }
}
