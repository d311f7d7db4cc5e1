/*
 * Ali_New_Convert.ConvertUrl against the affiliate platform's stand-in (stubs/affiliate), started
 * fresh for each test on 127.0.0.1 with AliUrl pointed at it and its account's cookies in
 * MainForm.AliCookie: each way the plans and event offers can be chosen, joined or left.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using AllaRen;
using Xunit;

namespace AllaRen.Tests
{
    public class ConvertUrlTests : IDisposable
    {
        private readonly AffiliateStandIn standIn = StartStandIn();
        private readonly List<string> log = new List<string>();
        private double commission;
        private long biz30day;

        public ConvertUrlTests()
        {
            AffiliateStandIn.Account account = standIn.data.account;
            MainForm.AliCookie = new MyHttpCookie();
            MainForm.AliCookie.UpDate(account.cookieName + "=" + account.session + "; _tb_token_=" + account.token);
            MainForm.DisLog = log.Add;
        }

        public void Dispose()
        {
            // DisLog is static, so it is cleared here to stop any later caller from appending to
            // this instance's list.
            MainForm.DisLog = null;
            standIn.Stop();
        }

        /// <summary>
        /// Starts a stand-in with the data file as shipped, on a free port, and points AliUrl at it.
        /// </summary>
        internal static AffiliateStandIn StartStandIn()
        {
            // data.json is looked up beside the assembly that holds AffiliateStandIn, so every
            // test starts from the file as shipped.
            AffiliateStandIn standIn = new AffiliateStandIn(Path.Combine(Path.GetDirectoryName(typeof(AffiliateStandIn).Assembly.Location), "data.json"));
            int port = MyHttpRequestTests.FreePort();
            standIn.Start(port);
            // The Settings class is found by name through reflection, and its Default instance is
            // written through the SettingsBase indexer, so that AliUrl, which btnConvert_Click
            // reads for the cookies, points at this port.
            SettingsBase settings = (SettingsBase)typeof(MainForm).Assembly.GetType("AllaRen.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["AliUrl"] = "http://127.0.0.1:" + port;
            return standIn;
        }

        private Ali_New_Convert Convert(string url)
        {
            Ali_New_Convert convert = new Ali_New_Convert();
            // In every case here the returned link must equal the input, and the goods id is cut
            // the same way btnConvert_Click cuts it, from after "id=" up to "&".
            Assert.Equal(url, convert.ConvertUrl(url, MyConvertClass.SubString(url, "id=", "&"), ref commission, ref biz30day));
            return convert;
        }

        [Fact]
        public void GeneralPlanWinsAndNothingIsAppliedFor()
        {
            Ali_New_Convert convert = Convert("https://item.taobao.com/item.htm?id=520000001");
            Assert.Equal(Ali_New_Convert.ResCode.正常, convert.resCode);
            Assert.Equal("520000001", convert.admingoodsid);
            Assert.Equal("9.50%", convert.adminCommissionLV);
            Assert.Equal(9.5, commission);
            Assert.Equal(1200, biz30day);
            Assert.False(convert.adminqq);
            Assert.Contains("之前已申请[通用计划]计划(无需审核)", log);
            Assert.DoesNotContain(log, l => l.StartsWith("已申请"));
            Assert.Single(standIn.data.joined);
        }

        [Fact]
        public void HigherPlanWithoutReviewIsAppliedForThenCountsAsJoined()
        {
            Ali_New_Convert convert = Convert("https://detail.tmall.com/item.htm?spm=a1&id=520000002");
            Assert.Equal("8.00%", convert.adminCommissionLV);
            Assert.Equal(8.0, commission);
            Assert.Contains("已申请[甲店定向]计划(无需审核)", log);
            Assert.Contains(standIn.data.joined, m => m.campaignId == 301 && m.status == 2);
            log.Clear();
            Convert("https://detail.tmall.com/item.htm?spm=a1&id=520000002");
            Assert.Contains("之前已申请[甲店定向]计划(无需审核)", log);
            Assert.Equal(2, standIn.data.joined.Count);
        }

        /// <summary>
        /// The only membership is removed by exitCampaign, so joined ends up empty.
        /// </summary>
        [Fact]
        public void GeneralPlanWinsAndALowerJoinedPlanIsLeft()
        {
            Ali_New_Convert convert = Convert("https://item.taobao.com/item.htm?id=520000003");
            Assert.Equal("7.00%", convert.adminCommissionLV);
            Assert.Contains("因通用计划比该计划高退出[乙店定向]计划--成功", log);
            Assert.Empty(standIn.data.joined);
        }

        /// <summary>
        /// Both 鹊桥 rates are logged, and the result is 18.00% with adminqq true.
        /// </summary>
        [Fact]
        public void EventOfferWinsWithItsNetRate()
        {
            Ali_New_Convert convert = Convert("https://item.taobao.com/item.htm?id=520000004");
            Assert.True(convert.adminqq);
            Assert.Equal("18.00%", convert.adminCommissionLV);
            Assert.Equal(18.0, commission);
            Assert.Contains("获取到鹊桥佣金:1.00%", log);
            Assert.Contains("获取到鹊桥佣金:12.00%", log);
        }

        /// <summary>
        /// The data is changed before converting: plan 303 is raised to 9.0 and the one membership
        /// is moved onto it, keeping status 2 and id 7001. If it had been left and applied for
        /// again, Apply would also give id 7001 (joined empty), but status 1 for a plan that needs
        /// review, so status 2 shows it was kept.
        /// </summary>
        [Fact]
        public void JoinedBestPlanThatNeedsReviewIsKept()
        {
            standIn.data.plans.Find(p => p.campaignId == 303).commissionRate = 9.0;
            standIn.data.joined[0].campaignId = 303;
            Ali_New_Convert convert = Convert("https://item.taobao.com/item.htm?id=520000003");
            Assert.Equal("9.00%", convert.adminCommissionLV);
            Assert.Contains("之前已申请[乙店审核]计划(需要审核)", log);
            Assert.Equal(7001, Assert.Single(standIn.data.joined, m => m.campaignId == 303 && m.status == 2).id);
        }

        [Fact]
        public void WithoutTheSessionCookieTheResultIsNotLoggedIn()
        {
            MainForm.AliCookie = new MyHttpCookie();
            Ali_New_Convert convert = Convert("https://item.taobao.com/item.htm?id=520000001");
            Assert.Equal(Ali_New_Convert.ResCode.未登录, convert.resCode);
        }

        /// <summary>
        /// Search finds no item and Campaigns returns Reply(null) for an unknown item, giving
        /// 无推广活动.
        /// </summary>
        [Fact]
        public void UnknownItemHasNoPromotion()
        {
            Assert.Equal(Ali_New_Convert.ResCode.无推广活动, Convert("https://item.taobao.com/item.htm?id=599999999").resCode);
        }

        /// <summary>
        /// A host that is not a shop's leaves resCode at 初始值 and logs nothing.
        /// </summary>
        [Fact]
        public void LinkThatIsNotAShopItemComesBackUnchanged()
        {
            Ali_New_Convert convert = Convert("https://example.com/item.htm?id=520000001");
            Assert.Equal(Ali_New_Convert.ResCode.初始值, convert.resCode);
            Assert.Empty(log);
        }
    }
}
