/*
 * Stand-in of the affiliate platform's server, so that AllaRen can convert links on a machine that
 * can't reach the real one. It is not the platform: an HttpListener on 127.0.0.1 (the port from the
 * command line) answers only the calls that Ali_New_Convert.ConvertUrl makes, computed from
 * data.json beside it (one account, items, the sellers' targeted plans, event offers, the account's
 * joined plans) and from the plans joined or left while it runs. The account's calls need its
 * session cookie (a POST also its _tb_token_), else they redirect to an HTML login page.
 * Usage: mono AffiliateStandIn.exe PORT
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;
using Newtonsoft.Json;

namespace AllaRen
{
    public class AffiliateStandIn
    {
        public class Account { public string cookieName; public string session; public string token; }
        public class Item { public long auctionId; public string title; public string nick; public long sellerId; public double tkRate; public long biz30day; }
        public class Plan { public long campaignId; public string name; public double commissionRate; public string properties; public long shopKeeperId; }
        public class Offer { public long auctionId; public double eventRate; public double tk3rdRate; }
        public class Membership { public long id; public long campaignId; public long status; }
        public class Data { public Account account; public List<Item> items; public List<Plan> plans; public List<Offer> events; public List<Membership> joined; }

        public Data data;
        private HttpListener listener = new HttpListener();

        public AffiliateStandIn(string dataFile)
        {
            data = JsonConvert.DeserializeObject<Data>(File.ReadAllText(dataFile, Encoding.UTF8));
        }

        static void Main(string[] args)
        {
            AffiliateStandIn standIn = new AffiliateStandIn(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            standIn.Start(int.Parse(args[0]));
            Console.WriteLine("联盟后台替身已启动: http://127.0.0.1:" + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try { Serve(listener.GetContext()); }
                    catch (Exception) { }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Serve(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath;
            NameValueCollection query = HttpUtility.ParseQueryString(ctx.Request.Url.Query, Encoding.UTF8);
            if (ctx.Request.HttpMethod == "POST")
                query.Add(HttpUtility.ParseQueryString(new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd(), Encoding.UTF8));
            object reply;
            if (path == "/login.html")
            {
                Send(ctx, 200, "text/html", "<html><head><title>登录</title></head><body>请先登录</body></html>");
                return;
            }
            if (path == "/items/search.json")
                reply = Search(query["q"] ?? string.Empty);
            else if (path == "/items/channel/qqhd.json")
                reply = Reply(new { pageList = data.events.Where(e => e.auctionId == LinkId(query["q"])) });
            else if (!LoggedIn(ctx.Request, query))
            {
                ctx.Response.RedirectLocation = "/login.html";
                Send(ctx, 302, "text/html", string.Empty);
                return;
            }
            else if (path == "/pubauc/getCommonCampaignByItemId.json")
                reply = Campaigns(long.Parse(query["itemId"]));
            else if (path == "/campaign/joinedCampaigns.json")
                reply = Joined(query);
            else if (path == "/pubauc/applyForCommonCampaign.json")
                reply = Apply(long.Parse(query["campId"]), long.Parse(query["keeperid"]));
            else if (path == "/campaign/exitCampaign.json")
                reply = data.joined.RemoveAll(m => m.id.ToString() == query["pubCampaignid"]) > 0 ? Reply(null) : Fail("计划不存在");
            else
            {
                Send(ctx, 404, "text/plain", "not found");
                return;
            }
            Send(ctx, 200, "application/json;charset=UTF-8", JsonConvert.SerializeObject(reply));
        }

        private bool LoggedIn(HttpListenerRequest request, NameValueCollection query)
        {
            bool session = (request.Headers["Cookie"] ?? string.Empty).Split(';').Any(c => c.Trim() == data.account.cookieName + "=" + data.account.session);
            return session && (request.HttpMethod != "POST" || query["_tb_token_"] == data.account.token);
        }

        /// <summary>
        /// The item id is the id= value of the product link that q carries; -1 when it has none.
        /// </summary>
        private static long LinkId(string q)
        {
            Match id = Regex.Match(q ?? string.Empty, @"[?&]id=(\d+)");
            return id.Success ? long.Parse(id.Groups[1].Value) : -1;
        }

        private object Search(string q)
        {
            long id = LinkId(q);
            List<Item> found = data.items.Where(i => id >= 0 ? i.auctionId == id : i.title.Contains(q)).ToList();
            return Reply(new { paginator = Paginator(found.Count, 40, 1), pageList = found });
        }

        private object Campaigns(long itemId)
        {
            Item item = data.items.Find(i => i.auctionId == itemId);
            List<Plan> plans = data.plans.Where(p => item != null && p.shopKeeperId == item.sellerId).ToList();
            if (plans.Count == 0)
                return Reply(null);
            return Reply(plans.Select(p =>
            {
                Membership m = data.joined.Find(j => j.campaignId == p.campaignId);
                return new { commissionRate = p.commissionRate, CampaignID = p.campaignId, CampaignName = p.name, CampaignType = "定向", Exist = m != null, ShopKeeperID = p.shopKeeperId, Properties = p.properties, ExistStatus = m == null ? (long?)null : m.status };
            }));
        }

        private object Joined(NameValueCollection query)
        {
            int page = int.Parse(query["toPage"]);
            int size = int.Parse(query["perPageSize"]);
            List<long> sellers = data.items.Where(i => i.nick == query["nickname"]).Select(i => i.sellerId).ToList();
            var mine = data.joined.Select(m => new { m, p = data.plans.Find(p => p.campaignId == m.campaignId) })
                .Where(x => sellers.Contains(x.p.shopKeeperId) && (query["status"] == null || x.m.status.ToString() == query["status"])).ToList();
            return Reply(new
            {
                paginator = Paginator(mine.Count, size, page),
                pagelist = mine.Skip((page - 1) * size).Take(size).Select(x => new { id = x.m.id, campaignId = x.m.campaignId, campaignName = x.p.name, shopKeeperId = x.p.shopKeeperId, status = x.m.status })
            });
        }

        /// <summary>
        /// A 否 plan is joined at once (status 2), a 是 plan waits for review (status 1).
        /// </summary>
        private object Apply(long campId, long keeperId)
        {
            Plan plan = data.plans.Find(p => p.campaignId == campId && p.shopKeeperId == keeperId);
            if (plan == null)
                return Fail("计划不存在");
            if (data.joined.Any(m => m.campaignId == campId))
                return Fail("您已经在申请该计划或您已经申请过该掌柜计划!!");
            long id = data.joined.Count == 0 ? 7001 : data.joined.Max(m => m.id) + 1;
            // Joined and left plans are held only in this process's memory and go back to
            // data.json's list on each start, unlike the platform, which keeps an account's plans.
            data.joined.Add(new Membership { id = id, campaignId = campId, status = plan.properties == "否" ? 2 : 1 });
            return Reply(new { id = id });
        }

        private static object Paginator(int count, int size, int page)
        {
            int lastPage = Math.Max(1, (count + size - 1) / size);
            return new { length = size, page = page, items = count, itemsPerPage = size, lastPage = lastPage, pages = lastPage, firstPage = 1 };
        }

        private static object Reply(object data)
        {
            return new { data = data, info = new { message = (string)null, pvid = Guid.NewGuid().ToString("N"), ok = true }, ok = true, invalidKey = (object)null };
        }

        private static object Fail(string message)
        {
            return new { data = (object)null, info = new { message = message, ok = false }, ok = false, invalidKey = (object)null };
        }

        private static void Send(HttpListenerContext ctx, int status, string type, string body)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(body);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = type;
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }
}
