/*
 * Shared base for the form tests: each test instance starts by deleting formtest.db, letting the
 * program build it again and signing in as admin. Disposal disposes whatever forms are open. Save
 * and Query work through a short-lived ServiceDBEntities context per call. Get and Call use
 * reflection to reach a form's private controls and handlers, so tests drive forms without real
 * input. OnlineServerProcess runs OnlineServer.exe under mono on port 18765 and talks to it over
 * HTTP. Parallel test runs are switched off for the assembly because every test uses the same
 * database file name and the same port.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;
using ZalbeRio.BLL;
using ZalbeRio.Common;
using ZalbeRio.Data;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RaldeRel.Tests
{
    /// <summary>Each test starts on a fresh database built by the program itself, signed in as admin; windows run under Xvfb.</summary>
    public abstract class FormTest : IDisposable
    {
        protected FormTest()
        {
            // Removing the old file first means each test sees only what CreateDatabase puts in,
            // plus what the test itself saves.
            if (File.Exists("formtest.db"))
                File.Delete("formtest.db");
            Program.CreateDatabase();
            // SignIn returns null on success and a message otherwise, so a failed admin sign-in
            // fails every test at construction.
            Assert.Null(Program.SignIn("admin"));
        }

        public virtual void Dispose()
        {
            // ToList takes a snapshot because disposing a form removes it from
            // Application.OpenForms, which would otherwise change the collection while it is being
            // enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        protected static T Save<T>(T entity) where T : class
        {
            using (var db = new ServiceDBEntities())
            {
                // Returning the same instance after SaveChanges gives callers any store-generated
                // keys, such as the OrderId that detail rows are linked to.
                db.Set<T>().Add(entity);
                db.SaveChanges();
            }
            return entity;
        }

        protected static TResult Query<TResult>(Func<ServiceDBEntities, TResult> query)
        {
            // The context is disposed on return, so the query must produce its result inside the
            // delegate (Single, Count, ToList) rather than hand back a deferred query.
            using (var db = new ServiceDBEntities())
                return query(db);
        }

        /// <summary>A private field of a form (its designer controls).</summary>
        protected static T Get<T>(object form, string field)
        {
            // GetField returns null for a misspelled name, which shows up as a
            // NullReferenceException here rather than as a clear message.
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Runs a form's handler as its event would.</summary>
        protected static object Call(object form, string method, params object[] args)
        {
            try
            {
                // Invoke wraps whatever the handler throws, so the inner exception is rethrown and
                // assertions see the handler's own exception type.
                return form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        protected static void Pump()
        {
            // Five passes of DoEvents let messages queued by Show, activation or layout run before
            // a test reads controls; the count is fixed, not a wait for any condition.
            for (int i = 0; i < 5; i++)
                Application.DoEvents();
        }

        /// <summary>
        /// Defaults give a customer item in Init state, shop 1 and warehouse 1, and derive its
        /// other codes from the serial, so Item("C1") has product GUID G-C1, name P-C1 and barcode
        /// B-C1, which tests later type or scan.
        /// </summary>
        protected static TStockDetails Item(string serial, int stock = 1, int commodity = (int)CommodityType.Customer, int state = (int)RepairState.Init, int? next = null, int shop = 1, int warehouse = 1)
        {
            var item = Save(new TStockDetails { SerialNumber = serial, ProductGuid = "G-" + serial, ProductName = "P-" + serial, BarCode = "B-" + serial, WarehouseId = warehouse, ShopId = shop, StockQuantity = stock, Quantity = 1, CommodityType = commodity, StockFlag = 1, CustomerName = "Cust", CreatedDt = DateTime.Now });
            // The matching TProductState row is what the queues and order forms filter on;
            // NextStateId decides which queue the item waits in.
            Save(new TProductState { SerialNumber = serial, StateId = state, NextStateId = next, CommodityType = commodity, UpdatedDt = DateTime.Now });
            return item;
        }
    }

    /// <summary>The online service stand-in (stubs/OnlineServer) on port 18765 for the tests that need it.</summary>
    public sealed class OnlineServerProcess : IDisposable
    {
        private readonly Process process;

        public OnlineServerProcess()
        {
            // Standard output is redirected so the constructor can read the process's first line.
            process = Process.Start(new ProcessStartInfo("mono", "OnlineServer.exe 18765") { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the process writes one line, and only then returns to the test, which
            // makes requests straight away.
            process.StandardOutput.ReadLine();
        }

        public void Post(string kind, string json)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
                web.UploadString("http://127.0.0.1:18765/api/" + kind, json);
        }

        public int Count(string kind)
        {
            // For a reply such as {"count":3} the split on ':' gives "3}" and TrimEnd leaves "3";
            // a reply with more than one colon would not parse this way.
            using (var web = new WebClient())
                return int.Parse(web.DownloadString("http://127.0.0.1:18765/api/" + kind + "/count").Split(':')[1].TrimEnd('}'));
        }

        public void Dispose()
        {
            // Waiting for the exit after Kill lets the process end before the next test starts
            // another on the same port.
            process.Kill();
            process.WaitForExit();
        }
    }
}
