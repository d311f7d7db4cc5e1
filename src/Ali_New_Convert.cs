/*
 * Turns a shop product link into an affiliate promotion by looking the item up on the affiliate
 * platform. It compares the general plan, every targeted plan and every special-event offer, then
 * joins or exits plans to match the choice. ConvertUrl runs the whole flow in one call: search,
 * campaign list, event list, final choice, then join or exit requests. Every request shares one
 * MyHttpRequest, reset with SetDefault before each use, and the login cookie container on
 * MainForm. Results go back through the ref parameters and the public fields, and progress is sent
 * to SetLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
namespace AllaRen
{
    /// <summary>
    /// Holds the state of a single conversion: ConvertUrl writes resCode, admingoodsid,
    /// adminCommissionLV, adminqq and goodsUrl, which callers can read after the call returns.
    /// </summary>
    public class Ali_New_Convert
    {
        /// <summary>
        /// 购物券转换类型 8和9和10是先淘宝推量后不建议使用
        /// 1先推量后特价版
        /// 2先特价版后推量(后台参加)
        /// 3先推量后特价版(后台参加)
        /// 4先特价版后推量(后台不参加)
        /// 5先推量后特价版(后台不参加)
        /// 6只推量(后台参加)
        /// 7只推量(后台不参加)
        /// 8先推量(后台参加(自选计划)) 后 特价版(淘宝可能异常 建议使用第三种转换规则)
        /// 9先推量(后台参加(自选计划)) 后 优惠券(对中文域名可能异常 在淘宝显示优惠券异常 建议使用类型2或4) 注意在体验模式下 自选计划只选了可能无法通过 
        /// 10先推量(后台参加(自选计划)) 后 优惠券(对中文域名可能异常 在淘宝显示优惠券异常 建议使用类型2或4) 自选计划选全部
        /// </summary>
        public int yhqtype = 3;
        /// <summary>
        /// 转换状态
        /// </summary>
        public ResCode resCode = ResCode.初始值;
        /// <summary>
        /// 优惠券进度类型 3先推量后特价版(后台参加) 7只推量(后台不参加)  可以根据不同的转换类型进行取值
        /// </summary>
        public int gmtype = 3;
        /// <summary>
        /// 是否需要优惠券 
        /// </summary>
        public bool yyhq = false;
        /// <summary>
        /// 申请原因
        /// </summary>
        string reason = "加一下我们商家淘客爆款QQ群：100000000，一起合作推量！";
        /// <summary>
        /// 返回活动id
        /// </summary>
        public string adminactivityid = string.Empty;
        /// <summary>
        /// 后台商品ID
        /// </summary>
        public string admingoodsid = string.Empty;
        /// <summary>
        /// 后台最优佣金
        /// </summary>
        public string adminCommissionLV = string.Empty;
        /// <summary>
        /// 后台最优佣金是否是鹊桥
        /// </summary>
        public bool adminqq = false;
        /// <summary>
        /// 最后购物链接
        /// </summary>
        public string goodsUrl = string.Empty;
        /// <summary>
        /// Pvid of the last event-offer response, stored when that response holds at least one
        /// offer.
        /// </summary>
        string qqpvid = string.Empty;
        /// <summary>
        /// Campaign id of a targeted plan the account has already joined for this item, found
        /// during the campaign scan. When it is not empty and the general plan wins, the code looks
        /// for this plan in the joined list so it can exit it.
        /// </summary>
        string pubCampaignid = string.Empty;
        /// <summary>
        /// Seller nickname from the first search hit, passed as the nickname filter when listing
        /// joined campaigns.
        /// </summary>
        string pubNicname = string.Empty;
        /// <summary>
        /// Name of the joined plan held in pubCampaignid, used only in the exit log lines.
        /// </summary>
        string pubName = string.Empty;
        public string ConvertUrl(string url, string goodsId, ref double commission, ref long biz30day)
        {
            if (!url.ToLower().StartsWith("http"))
                url = "http://" + url;
            // These fields persist across calls on the same instance, so they are cleared here to
            // keep a previous item's joined plan from being exited by mistake.
            pubCampaignid = string.Empty;
            pubName = string.Empty;
            pubNicname = string.Empty;
            string postData = string.Empty;
            MyHttpRequest request = new MyHttpRequest();
            string html = string.Empty;
            string result = url;
            // Only links that carry an id= parameter and one of the listed shop host fragments are
            // processed; any other URL skips straight to the final return and comes back
            // unchanged.
            if (result.ToLower().Contains("id=") && (result.ToLower().Contains(".taobao.") || result.ToLower().Contains(".tmall.") || result.ToLower().Contains(".yao.95095.")))
            {
                goodsUrl = url;
                string requestUrl = string.Empty;
                string pvid = string.Empty;
                string itemId = goodsId;
                // The CSRF token read from the shared cookie container is later sent with the
                // joined-list query and every POST.
                string token = MainForm.AliCookie.GetCookieValue("_tb_token_");
                SetLog("搜索联盟后台商品");
                Ali12.Search search;
                // With retryCount at 1 the search runs at most twice, with a 2000 ms pause between
                // tries taken in 100 ms sleeps.
                int retryCount = 1;
                int sleep = 2000;
                bool ok;
                while (true)
                {
                    sleep = 2000;
                    // resCode is reset to 正常 at the start of each attempt, so a success on the
                    // retry wipes the failure code set by the first try.
                    resCode = ResCode.正常;
                    request.SetDefault();
                    // The whole product URL, UTF-8 URL-encoded, is the search query, so the
                    // platform matches the item from the link itself rather than from goodsId.
                    requestUrl = Properties.Settings.Default.AliUrl + "/items/search.json?q=" + System.Web.HttpUtility.UrlEncode(url, System.Text.Encoding.UTF8) + "&perPagesize=40";
                    html = request.HttpRequest(requestUrl, MainForm.AliCookie);
                    search = JsonFormat.Str_To_Class<Ali12.Search>(html, out ok);
                    if (!string.IsNullOrEmpty(html))
                    {
                        // The loop exits only when the body is non-empty, parsed, reported ok and
                        // has a PageList. That guarantee is what lets the code below index
                        // PageList[0] without further null checks once the empty case is handled.
                        if (ok && search.Ok && search != null && search.Data != null && search.Data.PageList != null)
                        {
                            break;
                        }
                    }
                    SetLog("获取联盟产品信息[" + url + "]失败!");
                    resCode = ResCode.获取联盟产品信息被禁止;
                    // After the second failure the method returns with resCode left at
                    // 获取联盟产品信息被禁止.
                    if (retryCount <= 0)
                    {
                        return url;
                    }
                    else
                    {
                        SetLog("重试中...");
                        retryCount--;
                        while (sleep > 0)
                        {
                            System.Threading.Thread.Sleep(100);
                            sleep -= 100;
                        }
                        continue;
                    }
                }
                // A valid but empty result list means the item has no promotion, so the method
                // stops with 无推广活动.
                if (search != null && search.Data != null && search.Data.PageList != null && search.Data.PageList.Length < 1)
                {
                    //执行搜索(出现此错误要看输出日志)
                    SetLog("购买链接[" + url + "]无推广活动!!!");
                    resCode = ResCode.无推广活动;
                    return url;
                }
                // Only the first search hit is used; its AuctionId replaces the goodsId passed in
                // for all later requests.
                pubNicname = search.Data.PageList[0].Nick;
                biz30day = search.Data.PageList[0].Biz30day;
                itemId = search.Data.PageList[0].AuctionId.ToString();
                admingoodsid = itemId;
                int pubLV = 0;
                string pubCampId = string.Empty;
                string pubCampaign = string.Empty;
                string pubsellerId = string.Empty;
                bool pubProperties = false;
                int adminLV = 0;
                string adminCampaignID = string.Empty;
                string adminCampaign = string.Empty;
                string adminSellerId = string.Empty;
                bool adminExist = false;
                bool pubExist = false;
                // pubLV starts at 0, so any positive TkRate makes the general plan the first
                // candidate. For example, TkRate 5.5 gives pubLV 550 and commission 5.5. The
                // general plan needs no joining, so pubExist and pubProperties are set to true.
                if (search.Data.PageList[0].TkRate * 100 > pubLV)//通用计划
                {
                    pubCampId = "";
                    pubLV = (int)(search.Data.PageList[0].TkRate * 100);
                    pubExist = true;
                    pubCampaign = "通用计划";
                    pubProperties = true;
                    commission = pubLV / 100.00;
                    SetLog("[通用计划]佣金:" + (pubLV / 100.00).ToString("0.00") + "%");
                    SetLog("转换选择通用计划佣金:" + (pubLV / 100.00).ToString("0.00") + "%");
                }
                // The same TkRate seeds the adminLV candidate. adminCampaignID stays empty for the
                // general plan, and the later branches test that emptiness to tell whether a
                // targeted campaign won.
                if (search.Data.PageList[0].TkRate * 100 > adminLV / 100.00)
                {
                    adminLV = (int)(search.Data.PageList[0].TkRate * 100);
                    adminCampaignID = "";
                    adminExist = true;
                    adminCampaign = "通用计划";
                    commission = search.Data.PageList[0].TkRate;
                    SetLog("[通用计划]佣金:" + search.Data.PageList[0].TkRate.ToString("0.00") + "%");
                    SetLog("转换选择通用计划佣金:" + search.Data.PageList[0].TkRate.ToString("0.00") + "%");
                }
                SetLog("获取商品[" + admingoodsid + "]计划中(包含隐藏)...");
                request.SetDefault();
                request.AllowAutoRedirect = true;
                // This endpoint lists the item's plans, hidden ones included. Redirects are
                // allowed for this call only, since SetDefault runs before the next request.
                requestUrl = Properties.Settings.Default.AliUrl + "/pubauc/getCommonCampaignByItemId.json?itemId=" + itemId;
                html = request.HttpRequest(requestUrl, MainForm.AliCookie);
                List<RefererInfo> refererData = request.RefererData;
                Ali4.GetCommonCampaignByItemId campaigns = JsonFormat.Str_To_Class<Ali4.GetCommonCampaignByItemId>(html, out ok);
                // Empty or unparsable campaign data counts as a failure only if the body lacks
                // both the ok:true and data:null markers. A body that carries them, meaning there
                // are no plans, falls through and the general plan stays chosen.
                if (!ok || campaigns == null || campaigns.Data == null || campaigns.Data.Length < 1)
                {
                    if (!html.Contains("\"ok\":true") && !html.Contains("\"data\":null,"))
                    {
                        SetLog("购买链接[" + url + "]获取定向计划(包含隐藏)失败!!!convert3");
                        // All three failure branches set 未登录 and return the URL; they differ only
                        // in the log line. More than one RefererData entry after this request,
                        // where redirects were followed, gets its own message.
                        if (refererData.Count > 1)
                        {
                            resCode = ResCode.未登录;
                            SetLog("阿里妈妈已暂时禁止查询推广计划了！");
                        }
                        else if (string.IsNullOrEmpty(html) || html.Contains("<title>") || html.Contains("(404) 未找到"))
                        {
                            resCode = ResCode.未登录;
                            SetLog("访问计划失败！");
                        }
                        else
                        {
                            resCode = ResCode.未登录;
                        }
                        return url;
                    }
                    if (html.Contains("\"ok\":false") && html.Contains("\"message\":\""))
                    {
                        // Takes the text between the "message":" marker and the following
                        // ",\"ok\":false" marker and logs it as the failure reason before
                        // returning with 未登录.
                        string message = html.Substring(html.IndexOf("\"message\":\"") + "\"message\":\"".Length, html.IndexOf("\",\"ok\":false") - html.IndexOf("\"message\":\"") - "\"message\":\"".Length);
                        SetLog("购买链接[" + url + "]获取定向计划失败!->" + message);
                        resCode = ResCode.未登录;
                        return url;
                    }
                }
                else //获取到优惠券与产品对应的计划
                {
                    SetLog("获取商品[" + admingoodsid + "]计划(包含隐藏)[" + campaigns.Data.Length + "]个");
                    foreach (Ali4.Datum campaign in campaigns.Data)
                    {
                        // Remembers a non-general plan that the account already belongs to (Exist
                        // true and ExistStatus 2). If several match, the last one in the list
                        // wins.
                        if (campaign.CampaignName != "通用计划" && campaign.Exist == true && campaign.ExistStatus == 2)
                        {
                            pubCampaignid = campaign.CampaignID.ToString();
                            pubName = campaign.CampaignName;
                        }
                        // Rates are compared in percent, e.g. pubLV 550 gives 5.50, so a campaign
                        // at 8.2 wins and pubLV becomes 820. The cast truncates, so 8.257 is
                        // stored as 825. pubProperties becomes true only when the winning
                        // campaign's Properties is 否, and that flag later chooses the branch
                        // below.
                        if (campaign.CommissionRate > pubLV / 100.00)
                        {
                            pubLV = (int)(campaign.CommissionRate * 100);
                            pubCampId = campaign.CampaignID.ToString();
                            pubExist = campaign.Exist;
                            pubCampaign = campaign.CampaignName;
                            pubsellerId = campaign.ShopKeeperID.ToString();
                            pubProperties = (campaign.Properties == "否");
                            adminCommissionLV = campaign.CommissionRate.ToString("0.00") + "%";
                            commission = campaign.CommissionRate;
                            SetLog("[" + campaign.CampaignName + "]佣金:" + campaign.CommissionRate.ToString("0.00") + "%");
                            SetLog("转换选择[" + campaign.CampaignName + "]佣金:" + campaign.CommissionRate.ToString("0.00") + "%");
                        }
                        // The admin candidate only takes campaigns whose Properties is 否, so it
                        // can trail pubLV when a higher-paying campaign has some other Properties
                        // value.
                        if (campaign.CommissionRate > adminLV / 100.00 && campaign.Properties == "否")
                        {
                            adminLV = (int)(campaign.CommissionRate * 100);
                            adminCampaignID = campaign.CampaignID.ToString();
                            adminExist = campaign.Exist;
                            adminCampaign = campaign.CampaignName;
                            adminSellerId = campaign.ShopKeeperID.ToString();
                            commission = campaign.CommissionRate;
                            adminCommissionLV = campaign.CommissionRate.ToString("0.00") + "%";
                            SetLog("[" + campaign.CampaignName + "]佣金:" + campaign.CommissionRate.ToString("0.00") + "%");
                            SetLog("转换选择[" + campaign.CampaignName + "]佣金:" + campaign.CommissionRate.ToString("0.00") + "%");
                        }
                    }
                }
                bool foundqq = false;
                request.SetDefault();
                // Queries the special-event channel with the same encoded URL, first page, up to
                // 50 offers.
                html = request.HttpRequest(Properties.Settings.Default.AliUrl + "/items/channel/qqhd.json?q=" + System.Web.HttpUtility.UrlEncode(url, System.Text.Encoding.UTF8) + "&channel=qqhd&toPage=1&sortType=1&perPageSize=50", MainForm.AliCookie);
                Qq.Qqhd qqhd = JsonFormat.Str_To_Class<Qq.Qqhd>(html, out ok);
                // Having no event offers is not an error; the plan choice made above simply
                // stands.
                if (!ok || qqhd == null || qqhd.Data == null || qqhd.Data.PageList == null || qqhd.Data.PageList.Length < 1)
                {
                    SetLog("购买链接[" + url + "]无鹊桥信息");
                }
                else
                {
                    qqpvid = qqhd.Info.Pvid.ToString();
                    Qq.PageList[] pageList = qqhd.Data.PageList;
                    foreach (Qq.PageList pl in pageList)
                    {
                        // The net event rate is EventRate minus the third-party share. For
                        // example, EventRate 20 and Tk3rdRate 10 give 20*90/100 = 18%, which is
                        // multiplied by 100 (1800) to compare with pubLV and adminLV in
                        // hundredths. Only an offer that beats pubLV or adminLV sets commission
                        // and adminCommissionLV, and then becomes the new threshold, so the
                        // highest offer wins.
                        if (pl.EventRate * (100 - pl.Tk3rdRate) / 100 * 100 > pubLV)
                        {
                            foundqq = true;
                            pubLV = adminLV = (int)(pl.EventRate * (100 - pl.Tk3rdRate) / 100 * 100);
                            commission = pl.EventRate * (100 - pl.Tk3rdRate) / 100;
                            adminCommissionLV = (pl.EventRate * (100 - pl.Tk3rdRate) / 100).ToString("0.00") + "%";
                            SetLog("获取到比较高的鹊桥佣金:" + (pl.EventRate * (100 - pl.Tk3rdRate) / 100).ToString("0.00") + "%");
                            SetLog("转换选择[鹊桥]佣金:" + (pl.EventRate * (100 - pl.Tk3rdRate) / 100).ToString("0.00") + "%");
                        }
                        else if (pl.EventRate * (100 - pl.Tk3rdRate) / 100 * 100 > adminLV)
                        {
                            foundqq = true;
                            adminLV = (int)(pl.EventRate * (100 - pl.Tk3rdRate) / 100 * 100);
                            adminCommissionLV = (pl.EventRate * (100 - pl.Tk3rdRate) / 100).ToString("0.00") + "%";
                            commission = pl.EventRate * (100 - pl.Tk3rdRate) / 100;
                            SetLog("获取到比较高的鹊桥佣金(比最高免申请计划高):" + (pl.EventRate * (100 - pl.Tk3rdRate) / 100).ToString("0.00") + "%");
                            SetLog("转换选择\r\n鹊桥\r\n佣金:" + (pl.EventRate * (100 - pl.Tk3rdRate) / 100).ToString("0.00") + "%");
                        }
                        else
                        {
                            SetLog("获取到鹊桥佣金:" + (pl.EventRate * (100 - pl.Tk3rdRate) / 100).ToString("0.00") + "%");
                        }
                    }
                }
                // When an event offer wins, adminqq is set and no plan is joined or exited.
                // resCode is 正常 on both sides of this branch.
                if (foundqq)
                {
                    //转换成功
                    resCode = ResCode.正常;
                    adminqq = foundqq;
                }
                else
                {
                    resCode = ResCode.正常;
                    adminqq = foundqq;
                    // pubProperties is true when the best overall candidate is the general plan or
                    // a campaign marked 否. This path joins that candidate, and its log lines say
                    // no review is needed.
                    if (pubProperties)
                    {
                        adminCommissionLV = (pubLV / 100.00).ToString("0.00") + "%";
                        commission = pubLV / 100.00;
                        SetLog("最终转换选择\r\n" + pubCampaign + "\r\n佣金:" + (pubLV / 100.00).ToString("0.00") + "%");
                        // If the general plan won but the account sits in another targeted plan
                        // for this seller, that plan is exited.
                        if (pubCampaign == "通用计划" && pubCampaignid != string.Empty)
                        {
                            string joinedId = string.Empty;
                            bool find = false;
                            // Walks the joined-campaign list at 100 per page, pages 1 to 99,
                            // stopping on a parse failure, on the paginator's last page, or once
                            // the plan is found. The match is by CampaignId, but the membership Id
                            // is what gets stored, since that is the value the exit request posts.
                            for (int pagenum = 1; pagenum < 100; pagenum++)
                            {
                                request.SetDefault();
                                SetLog("查询询计划中[" + pagenum + "]页...");
                                requestUrl = Properties.Settings.Default.AliUrl + "/campaign/joinedCampaigns.json?toPage=" + pagenum + "&status=2&perPageSize=100&t=" + MyConvertClass.UNIX_TIMESTAMP_10(DateTime.Now) + "&pvid=&_tb_token_=" + token + "&_input_charset=utf-8&nickname=" + System.Web.HttpUtility.UrlEncode(pubNicname, System.Text.Encoding.UTF8);
                                html = request.HttpRequest(requestUrl, MainForm.AliCookie);
                                Ali11.JoinedCampaigns joined = JsonFormat.Str_To_Class<Ali11.JoinedCampaigns>(html, out ok);
                                if (!ok || joined == null || joined.Data == null || joined.Data.Pagelist == null || joined.Data.Pagelist.Length < 1)
                                {
                                    SetLog("获取计划失败...");
                                    break;
                                }
                                Ali11.Pagelist[] pagelist = joined.Data.Pagelist;
                                for (int i = 0; i < pagelist.Length; i++)
                                {
                                    Ali11.Pagelist joinedItem = pagelist[i];
                                    if (joinedItem.CampaignId.ToString() == pubCampaignid)
                                    {
                                        joinedId = joinedItem.Id.ToString();
                                        find = true;
                                        break;
                                    }
                                }
                                if (joined.Data.Paginator.LastPage == pagenum || find)
                                {
                                    break;
                                }
                            }
                            if (joinedId != string.Empty)
                            {
                                request.SetDefault();
                                request.Method = "POST";
                                string exitData = string.Empty;
                                exitData = exitData + "pubCampaignid=" + joinedId;
                                exitData = exitData + "&t=" + MyConvertClass.UNIX_TIMESTAMP_10(DateTime.Now);
                                exitData = exitData + "&_tb_token_=" + token;
                                request.PostData = System.Text.Encoding.UTF8.GetBytes(exitData);
                                // Success is judged only by an ok:true marker in the body; any
                                // other response is logged as a failed exit and the flow goes on.
                                html = request.HttpRequest(Properties.Settings.Default.AliUrl + "/campaign/exitCampaign.json", MainForm.AliCookie);
                                if (html.Contains("\"ok\":true"))
                                {
                                    SetLog("因通用计划比该计划高退出[" + pubName + "]计划--成功");
                                }
                                else
                                {
                                    SetLog("退出[" + pubName + "]计划失败!!!");
                                }
                            }
                        }
                        // pubExist is true for the general plan and for plans already joined, so
                        // the apply request is only sent for a targeted plan not yet joined. pvid
                        // is still empty at this point.
                        if (!pubExist)
                        {
                            request.SetDefault();
                            request.Method = "POST";
                            postData = string.Empty;
                            postData = postData + "campId=" + pubCampId;
                            postData = postData + "&keeperid=" + pubsellerId;
                            postData = postData + "&applyreason=" + reason;
                            postData = postData + "&t=" + MyConvertClass.UNIX_TIMESTAMP_10(DateTime.Now);
                            postData = postData + "&_tb_token_=" + token;
                            postData = postData + "&pvid=" + pvid;
                            request.PostData = System.Text.Encoding.UTF8.GetBytes(postData);
                            html = request.HttpRequest(Properties.Settings.Default.AliUrl + "/pubauc/applyForCommonCampaign.json", MainForm.AliCookie);
                            // A duplicate-application message is logged as harmless. Any other
                            // failure body gets no log line.
                            if (html.Contains("\"ok\":true"))
                            {
                                SetLog("已申请[" + pubCampaign + "]计划(无需审核)");
                            }
                            else if (html.Contains("您已经在申请该计划或您已经申请过该掌柜计划!!"))
                            {
                                SetLog("[" + pubCampaign + "]您已经在申请该计划或您已经申请过该掌柜计划(无需审核)");
                            }
                        }
                        else
                        {
                            SetLog("之前已申请[" + pubCampaign + "]计划(无需审核)");
                        }
                    }
                    else
                    {
                        // adminCampaignID is empty when the general plan won the admin comparison,
                        // so in that case the overall pub candidate is the one reported.
                        if (adminCampaignID != string.Empty)
                        {
                            adminCommissionLV = (adminLV / 100.00).ToString("0.00") + "%";
                            commission = adminLV / 100.00;
                            SetLog("最终转换选择[" + adminCampaign + "]佣金:" + (adminLV / 100.00).ToString("0.00") + "%");
                        }
                        else
                        {
                            adminCommissionLV = (pubLV / 100.00).ToString("0.00") + "%";
                            commission = pubLV / 100.00;
                            SetLog("最终转换选择[" + pubCampaign + "]佣金:" + (pubLV / 100.00).ToString("0.00") + "%");
                        }
                        // Same exit step as above, triggered here when the admin candidate is the
                        // general plan, unless the joined plan is the overall best one chosen here.
                        if (adminCampaign == "通用计划" && pubCampaignid != string.Empty && pubCampaignid != pubCampId)
                        {
                            string joinedId = string.Empty;
                            bool find = false;
                            for (int pagenum = 1; pagenum < 100; pagenum++)
                            {
                                request.SetDefault();
                                SetLog("查询询计划中[" + pagenum + "]页...");
                                requestUrl = Properties.Settings.Default.AliUrl + "/campaign/joinedCampaigns.json?toPage=" + pagenum + "&status=2&perPageSize=100&t=" + MyConvertClass.UNIX_TIMESTAMP_10(DateTime.Now) + "&pvid=&_tb_token_=" + token + "&_input_charset=utf-8&nickname=" + System.Web.HttpUtility.UrlEncode(pubNicname, System.Text.Encoding.UTF8);
                                html = request.HttpRequest(requestUrl, MainForm.AliCookie);
                                Ali11.JoinedCampaigns joined = JsonFormat.Str_To_Class<Ali11.JoinedCampaigns>(html, out ok);
                                if (!ok || joined == null || joined.Data == null || joined.Data.Pagelist == null || joined.Data.Pagelist.Length < 1)
                                {
                                    SetLog("获取计划失败...");
                                    break;
                                }
                                Ali11.Pagelist[] pagelist = joined.Data.Pagelist;
                                for (int i = 0; i < pagelist.Length; i++)
                                {
                                    Ali11.Pagelist joinedItem = pagelist[i];
                                    if (joinedItem.CampaignId.ToString() == pubCampaignid)
                                    {
                                        joinedId = joinedItem.Id.ToString();
                                        find = true;
                                        break;
                                    }
                                }
                                if (joined.Data.Paginator.LastPage == pagenum || find)
                                {
                                    break;
                                }
                            }
                            if (joinedId != string.Empty)
                            {
                                request.SetDefault();
                                request.Method = "POST";
                                string exitData = string.Empty;
                                exitData = exitData + "pubCampaignid=" + joinedId;
                                exitData = exitData + "&t=" + MyConvertClass.UNIX_TIMESTAMP_10(DateTime.Now);
                                exitData = exitData + "&_tb_token_=" + token;
                                request.PostData = System.Text.Encoding.UTF8.GetBytes(exitData);
                                html = request.HttpRequest(Properties.Settings.Default.AliUrl + "/campaign/exitCampaign.json", MainForm.AliCookie);
                                if (html.Contains("\"ok\":true"))
                                {
                                    SetLog("因通用计划比该计划高退出[" + pubName + "]计划--成功");
                                }
                                else
                                {
                                    SetLog("退出[" + pubName + "]计划失败!!!");
                                }
                            }
                        }
                        // Applies for the admin campaign only when it is a targeted plan the
                        // account has not joined. If adminCampaignID is empty, the else branch
                        // logs the plan as already applied even though no request was made.
                        if (!adminExist && adminCampaignID != string.Empty)
                        {
                            request.SetDefault();
                            request.Method = "POST";
                            postData = string.Empty;
                            postData = postData + "campId=" + adminCampaignID;
                            postData = postData + "&keeperid=" + adminSellerId;
                            postData = postData + "&applyreason=" + reason;
                            postData = postData + "&t=" + MyConvertClass.UNIX_TIMESTAMP_10(DateTime.Now);
                            postData = postData + "&_tb_token_=" + token;
                            postData = postData + "&pvid=" + pvid;
                            request.PostData = System.Text.Encoding.UTF8.GetBytes(postData);
                            html = request.HttpRequest(Properties.Settings.Default.AliUrl + "/pubauc/applyForCommonCampaign.json", MainForm.AliCookie);
                            if (html.Contains("\"ok\":true"))
                            {
                                SetLog("已申请[" + adminCampaign + "]计划(无需审核)");
                            }
                            else if (html.Contains("您已经在申请该计划或您已经申请过该掌柜计划!!"))
                            {
                                SetLog("[" + adminCampaign + "]您已经在申请该计划或您已经申请过该掌柜计划(无需审核)");
                            }
                        }
                        else
                        {
                            SetLog("之前已申请[" + adminCampaign + "]计划(无需审核)");
                        }
                        // The overall best campaign is also applied for when one was found and the
                        // account has not joined it yet, and the log lines mark it as needing
                        // review. In this branch, pubCampId is empty only when no campaign beat
                        // the general plan.
                        if (pubCampId != string.Empty && !pubExist)
                        {
                            request.SetDefault();
                            request.Method = "POST";
                            postData = string.Empty;
                            postData = postData + "campId=" + pubCampId;
                            postData = postData + "&keeperid=" + pubsellerId;
                            postData = postData + "&applyreason=" + reason;
                            postData = postData + "&t=" + MyConvertClass.UNIX_TIMESTAMP_10(DateTime.Now);
                            postData = postData + "&_tb_token_=" + token;
                            postData = postData + "&pvid=" + pvid;
                            request.PostData = System.Text.Encoding.UTF8.GetBytes(postData);
                            html = request.HttpRequest(Properties.Settings.Default.AliUrl + "/pubauc/applyForCommonCampaign.json", MainForm.AliCookie);
                            if (html.Contains("\"ok\":true"))
                            {
                                SetLog("已申请[" + pubCampaign + "]计划(需要审核)");
                            }
                            else if (html.Contains("您已经在申请该计划或您已经申请过该掌柜计划!!"))
                            {
                                SetLog("[" + pubCampaign + "]您已经在申请该计划或您已经申请过该掌柜计划(需要审核)");
                            }
                        }
                        else
                        {
                            SetLog("之前已申请[" + pubCampaign + "]计划(需要审核)");
                        }
                    }
                }
            }
            else
            {
                // Links that are not shop item links are passed back as given, and resCode keeps
                // its previous value.
                result = url;
            }
            return result;
        }

        /// <summary>
        /// Sends progress text to the form's DisLog delegate; when no delegate is set, messages are
        /// dropped without error.
        /// </summary>
        private void SetLog(string str)
        {
            if (MainForm.DisLog != null)
                MainForm.DisLog(str);
        }

        /// <summary>
        /// Outcome codes start at 1 (初始值). ConvertUrl itself assigns 正常, 获取联盟产品信息被禁止, 无推广活动 and
        /// 未登录.
        /// </summary>
        public enum ResCode
        {
            初始值 = 1,
            正常 = 2,
            优惠券失效 = 3,
            商家被拉黑 = 4,
            未登录 = 5,
            无推广活动 = 6,
            转链失败 = 7,
            未知错误 = 8,
            获取联盟产品信息被禁止 = 9,
            查询推广计划失败 = 10,
        }
    }
}
