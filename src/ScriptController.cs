/*
 * Serves a fixed set of sample scripts to an MVC front end: Index renders the whole list as a view
 * model, and Display looks one up by ID and returns its markup as JSON. Both actions rebuild the
 * list through GetAllScripts on every request, so the two calls share no state and nothing done to
 * a script carries over to the next request.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Linq;
using System.Web;

namespace IgniteUIHTMLEditorExample.Controllers
{
    public class ScriptController : Controller
    {
        //
        // GET: /Script/
        public ActionResult Index()
        {
            // The list is built fresh here rather than cached, so each page load sees the same
            // five scripts.
            List<CRMScript> scriptList = GetAllScripts();

            return View(scriptList);
        }

        //
        // POST: /Script/Display/
        [HttpPost]
        public ActionResult Display(int id)
        {
            List<CRMScript> scriptList = GetAllScripts();

            if (scriptList != null)
            {
                // FirstOrDefault yields null when no ID matches; only IDs 1 through 5 exist, so a
                // request with id 0 or 6 ends in the failure branch below.
                CRMScript script = scriptList.FirstOrDefault(s => s.ID == id);
                if (script != null)
                {
                    string scriptToEncode = script.Script;

                    // A script whose markup is null is reported as a failure rather than sent back
                    // as success with empty data.
                    if (scriptToEncode == null)
                    {
                        return Json(new { success = false }, "");
                    }
                    else
                    {
                        // The markup goes out exactly as stored, as entity text such as
                        // &lt;HTML&gt;, not as raw tags.
                        return Json(new { success = true, scriptData = scriptToEncode });
                    }
                }
                else
                {
                    return Json(new { success = false }, "");
                }
            }
            else
            {
                return Json(new { success = false }, "");
            }
        }

        private List<CRMScript> GetAllScripts()
        {
            List<CRMScript> scriptList = new List<CRMScript>();

            // The bounds give exactly five scripts, with IDs 1 to 5 and names ending in the same
            // number, for example "Test Script Name 3".
            for (int i = 1; i < 6; i++)
            {
                // Only ID and Name differ between scripts; the description, the markup and
                // CheckList "a,b,c" are the same for all five.
                CRMScript script = new CRMScript
                {
                    ID = i,
                    Name = "Test Script Name " + i,
                    Description = "Test Script Description",
                    Script = "&lt;HTML&gt;\r\n" +
                        "                        &lt;HEAD&gt;\r\n" +
                        "                        &lt;TITLE&gt;Your Title Here&lt;/TITLE&gt;\r\n" +
                        "                        &lt;/HEAD&gt;\r\n" +
                        "                        &lt;BODY BGCOLOR=&quot;FFFFFF&quot;&gt;\r\n" +
                        "                        &lt;CENTER&gt;&lt;IMG SRC=&quot;/images/FenneZoLogo53x48.png&quot; ALIGN=&quot;BOTTOM&quot;&gt; &lt;/CENTER&gt;\r\n" +
                        "                        &lt;HR&gt;\r\n" +
                        "                        &lt;a href=&quot;http://somegreatsite.com&quot;&gt;Link Name&lt;/a&gt;\r\n" +
                        "                        is a link to another nifty site\r\n" +
                        "                        &lt;H1&gt;This is a Header&lt;/H1&gt;\r\n" +
                        "                        &lt;H2&gt;This is a Medium Header&lt;/H2&gt;\r\n" +
                        "                        Send me mail at &lt;a href=&quot;mailto:support@yourcompany.com&quot;&gt;\r\n" +
                        "                        support@yourcompany.com&lt;/a&gt;.\r\n" +
                        "                        &lt;P&gt; This is a new paragraph!\r\n" +
                        "                        &lt;P&gt; &lt;B&gt;This is a new paragraph!&lt;/B&gt;\r\n" +
                        "                        &lt;BR&gt; &lt;B&gt;&lt;I&gt;This is a new sentence without a paragraph break, in bold italics.&lt;/I&gt;&lt;/B&gt;\r\n" +
                        "                        &lt;HR&gt;\r\n" +
                        "                        &lt;/BODY&gt;\r\n" +
                        "                        &lt;/HTML&gt;",
                    CheckList = "a,b,c"
                };
                scriptList.Add(script);
            }

            return scriptList;
        }
    }
}
