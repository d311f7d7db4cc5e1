/*
 * The main window: a product-link box, the 转换 button and a log box. It holds the affiliate
 * platform's login cookies (AliCookie) and the DisLog delegate through which Ali_New_Convert
 * writes its progress; the form points DisLog at its log box. Pressing 转换 merges the browser's
 * cookies for the platform into AliCookie, converts the link and logs the result.
 */
using System;
using System.Windows.Forms;

namespace AllaRen
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// 联盟登录Cookie
        /// </summary>
        public static MyHttpCookie AliCookie = new MyHttpCookie();

        /// <summary>
        /// 日志输出
        /// </summary>
        public static Action<string> DisLog;

        public MainForm()
        {
            InitializeComponent();
            DisLog = AppendLog;
        }

        private void AppendLog(string str)
        {
            txtLog.AppendText(str + "\r\n");
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            string url = txtUrl.Text.Trim();
            AliCookie.UpDate(MyIECookie.GetCookieString(Properties.Settings.Default.AliUrl));
            string goodsId = MyConvertClass.SubString(url, "id=", "&");
            double commission = 0;
            long biz30day = 0;
            Ali_New_Convert convert = new Ali_New_Convert();
            convert.ConvertUrl(url, goodsId, ref commission, ref biz30day);
            DisLog("转换结果:" + convert.resCode + " 商品ID:" + convert.admingoodsid + " 最优佣金:" + convert.adminCommissionLV + " 佣金:" + commission.ToString("0.00") + "% 30天销量:" + biz30day + " 鹊桥:" + convert.adminqq);
        }
    }
}
