/*
 * Mails through the program's own mail code to a local SMTP sink and checks what arrives.
 * Sink.Receive starts a Python process on the host and port the program's SmtpClient uses, runs
 * the sending code, then stops the process and splits its output into one text per message. One
 * test saves a quote, fills a template, mails it and stores the sent copy. Another fills a client
 * layout without sending. The third creates a folder with an overdue task and lets Emailer.doSend
 * mail it. The db collection keeps these tests from running alongside others in that collection.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Net.Sockets;
using Alpha.BO.Seguimiento;
using Alpha.DAO.Seguimiento;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The mail jobs of 003 delivered to a local SMTP sink: a quote mailed the way the quote screen
    /// mails it (template of the installation's client number, MailPresupuestoAdapter.sendMail, the
    /// sent copy kept), and the overdue-task notices of Emailer.doSend.
    /// </summary>
    [Collection("db")]
    public class MailTests
    {
        /// <summary>
        /// The clock's tick count from its ninth digit on, taken once and shared by all three
        /// tests, so names and addresses differ between runs.
        /// </summary>
        private static readonly string Marca = DateTime.Now.Ticks.ToString().Substring(8);

        [Fact]
        public void AQuoteMailedAsTheQuoteScreenDoesReachesTheClientWithTheTemplateHtml()
        {
            // Logs in as admin, so Factory.getUsuarios has a user and group to store with the sent
            // copy. The reload makes the cached parameters match the database.
            Factory.getLoginByUsuario("admin", "admin");
            ParametrosDA.ReloadParamentros();
            // The client id is 900000 plus the last five digits of Marca, so a Marca ending in
            // 34567 gives 934567.
            decimal cliente = 900000 + int.Parse(Marca.Substring(Marca.Length - 5));
            // Gives that client an additional-data row with EnviarMailPresupuesto set to 1 before
            // the quote is built and mailed.
            AgenteDatosAdicionalesDA.AgenteDatosAdicionalesInsert(new AgenteDatosAdicionales { IdAgentes = cliente, EnviarMailPresupuesto = 1 });
            var presupuesto = new SeguimientoPresupuesto { Cliente = "Cliente Mail " + Marca, eMail = "cliente" + Marca + "@alpha.local",
                IdCliente = (int)cliente, CodigoEstablecimiento = 1, TipoDeCambio = 900m, TipoDeCambio2 = 900m, GrupoId = 1 };
            // Inserting the quote sets presupuesto.Id, which the concept and the stored sent copy
            // both refer to.
            SeguimientoPresupuestoDA.SeguimientoPresupuestoInsert(presupuesto);
            var conceptos = new List<SeguimientoPresuConceptos> { new SeguimientoPresuConceptos { IdPresupuesto = presupuesto.Id,
                Conceptos = "Honorarios", ValorNetoP = 1000m, ValorP = 1210m, Pesos = 1, IdTipoDeCambio = 1, Visible = 1 } };
            // The screen's getHmlPresupuesto: client number 100 has no case of its own, so the
            // generic template and layout.
            Assert.Equal(100, ParametrosDA.Parametro.NroCliente);
            string html = MailPresupuestoAdapter.getHtmlMailFenrinex(presupuesto, conceptos, new List<SeguimientoPresuLiquidacion>(),
                new List<SeguimientoPresuReferencias>(), Plantilla("x"));

            // The sink listens where Parametro.SmtpServer points. Sending and storing the sent
            // copy both happen while it is up.
            List<string> recibido = Sink.Receive(ParametrosDA.Parametro.SmtpServer, () =>
            {
                Assert.True(MailPresupuestoAdapter.sendMail(html, presupuesto));
                Assert.True(MailPresupuestoDA.MailPresupuestoInsert(presupuesto.Id, html, 1,
                    Factory.getUsuarios().Usuarioid, Factory.getUsuarios().Grupoid) > 0);
            });

            // Exactly one message must arrive. Its text holds the envelope recipient, decoded
            // headers and body, so each part can be matched as plain text.
            string mail = Assert.Single(recibido);
            Assert.Contains("RCPT: " + presupuesto.eMail, mail);
            Assert.Contains("Subject: " + ParametrosDA.Parametro.EmailAsunto, mail);
            Assert.Contains("From: " + ParametrosDA.Parametro.EmailFrom, mail);
            Assert.Contains("Cliente Mail " + Marca, mail);
            Assert.Contains("Honorarios", mail);
            // Line ends of the received body are brought to the platform's form before comparing.
            // The HTML is trimmed of surrounding blanks.
            Assert.Contains(html.Trim(), mail.Replace("\r\n", "\n").Replace("\n", Environment.NewLine));
        }

        [Fact]
        public void TheLayoutOfClients1287_3899And759FillsTheGenericTemplateWhenTheyHaveNoneOfTheirOwn()
        {
            var presupuesto = new SeguimientoPresupuesto { Cliente = "Cliente Neo " + Marca, IdDivisasCostos = "DOL", Costos = 100m,
                TipoDeCambio = 900m, TipoDeCambio2 = 1000m, CodigoEstablecimiento = 1 };
            var conceptos = new List<SeguimientoPresuConceptos> { new SeguimientoPresuConceptos { Conceptos = "Flete interno",
                ValorNetoP = 100m, ValorNetoD = 10m, IdTipoDeCambio = 2, Gravado = 1, Visible = 1 } };

            // Passes the template path for client number 1287. The filled layout must still show
            // the client name, the concept and the total.
            string html = MailPresupuestoAdapter.getHtmlMailNeo(presupuesto, conceptos, new List<SeguimientoPresuLiquidacion>(),
                new List<SeguimientoPresuReferencias>(), Plantilla("1287"));

            Assert.Contains("Cliente Neo " + Marca, html);
            Assert.Contains("Flete interno", html);
            // The total the layout must print for these figures, with two decimals.
            Assert.Contains("10100.00", html);
        }

        [Fact]
        public void EmailerMailsAnOverdueTaskToTheFoldersGroupAndMarksItSent()
        {
            Factory.getLoginByUsuario("admin", "admin");
            // Both flags the overdue-task mail reads are switched on, and the finally block
            // switches them off again. Each reload makes the cached parameters see the change.
            DbMap.Execute("UPDATE Parametros SET UsarTareaSvcVencimiento = 1, SendAlertaTareasMails = 1");
            ParametrosDA.ReloadParamentros();
            try
            {
                string carpeta = "M" + Marca;
                int idCarpeta = SeguimientoEstado1DA.SeguimientoEstado1Insert(new SeguimientoEstado1 { Carpeta = carpeta, CarpetaBase = carpeta,
                    Cliente = "Cliente " + carpeta, IdSubRegimen = "IC04", IdServicio = 1, IdOperacion = 1, GrupoId = 1, CodigoEstablecimiento = 1, Estado = 10 });
                // A task that sends mail and has a due date one day in the past, so doSend treats
                // it as overdue.
                int idTarea = DbMap.Insert("INSERT INTO SeguimientoTareas (IdSeguimiento, Nombre, Descripcion, EnviaMail, ConVencimiento, FechaFin) " +
                    "VALUES (@S, 'Pedir factura', 'Falta la factura', 1, 1, @F)", "@S", idCarpeta, "@F", DateTime.Now.AddDays(-1));

                // The sink listens on the separate SMTP server setting used for due-date notices.
                List<string> recibidos = Sink.Receive(ParametrosDA.Parametro.SmtpServerSvcVencimiento, () => new Emailer().doSend());

                // Other overdue tasks in the database may be mailed in the same run. Only the one
                // message carrying this folder's bracketed name is taken.
                string mail = Assert.Single(recibidos, m => m.Contains("[" + carpeta + "]"));
                Assert.Contains("Subject: [" + carpeta + "] Alerta Vencimiento: [Pedir factura]", mail);
                Assert.Contains("RCPT: admin@alpha.local", mail);
                Assert.Contains("From: " + ParametrosDA.Parametro.EmailFromSvcVencimiento, mail);
                Assert.Contains("Falta la factura", mail);
                // Once sent, the task no longer appears among those still to mail, and exactly one
                // log row with error code 0 records the send.
                Assert.DoesNotContain(SeguimientoTareasDA.SelectVencidasXEmail(), t => t.Id == idTarea);
                Assert.Equal(1, Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM LogSendMailTarea WHERE IdSeguimientoTarea = @T AND CodError = 0", "@T", idTarea)));
            }
            finally
            {
                DbMap.Execute("UPDATE Parametros SET UsarTareaSvcVencimiento = 0, SendAlertaTareasMails = 0");
                ParametrosDA.ReloadParamentros();
            }
        }

        // The template file the quote screen names for a client number.
        private static string Plantilla(string nroCliente)
        {
            // The path is Presupuesto/TemplatePresupuesto_<number>.htm under the application
            // folder, so Plantilla("1287") ends in TemplatePresupuesto_1287.htm.
            return Path.Combine(Configuracion.getAppPath(), "Presupuesto", "TemplatePresupuesto_" + nroCliente + ".htm");
        }
    }

    /// <summary>
    /// A local SMTP sink (Python's smtpd) listening where the program's SmtpClient connects for a
    /// host: each message received comes back as its envelope recipients, decoded headers and
    /// decoded text parts.
    /// </summary>
    internal static class Sink
    {
        /// <summary>
        /// The sink's Python script takes the host and port as its two arguments and prints
        /// &lt;&lt;READY&gt;&gt; once bound. For each message it prints the envelope recipients as
        /// RCPT lines, then each header decoded, then each non-multipart part decoded in its
        /// charset (utf-8 when none is given), and finally &lt;&lt;END&gt;&gt;.
        /// </summary>
        private const string Script =
            "import smtpd, asyncore, email, email.header, sys\n" +
            "class S(smtpd.SMTPServer):\n" +
            "    def process_message(self, peer, mailfrom, rcpttos, data, **kw):\n" +
            "        m = email.message_from_bytes(data)\n" +
            "        out = ['RCPT: ' + r for r in rcpttos]\n" +
            "        out += [k + ': ' + str(email.header.make_header(email.header.decode_header(v))) for k, v in m.items()]\n" +
            "        for p in m.walk():\n" +
            "            if not p.is_multipart():\n" +
            "                out.append(p.get_payload(decode=True).decode(p.get_content_charset() or 'utf-8', 'replace'))\n" +
            "        print('\\n'.join(out) + '\\n<<END>>', flush=True)\n" +
            "S((sys.argv[1], int(sys.argv[2])), None, decode_data=False)\n" +
            "print('<<READY>>', flush=True)\n" +
            "asyncore.loop()\n";

        public static List<string> Receive(string host, Action send)
        {
            // The port a SmtpClient for this host would use, so the sink listens where the program
            // connects.
            int port = new SmtpClient(host).Port;
            string script = Path.Combine(Path.GetTempPath(), "alpha-smtp-sink.py");
            File.WriteAllText(script, Script);
            // -u keeps Python's output unbuffered so each line reaches the test at once. -W ignore
            // hides warnings, so standard output carries only markers and messages.
            Process sink = Process.Start(new ProcessStartInfo("python3", "-u -W ignore " + script + " " + host + " " + port)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            try
            {
                // Nothing is sent until the server is bound; any other first line fails the test.
                Assert.Equal("<<READY>>", sink.StandardOutput.ReadLine());
                send();
                // Mail is handed over before Send returns; give the sink a moment to print it.
                System.Threading.Thread.Sleep(500);
            }
            finally
            {
                // The sink never exits on its own, so it is killed. Lines it printed before that
                // are still read below.
                if (!sink.HasExited)
                    sink.Kill();
            }
            string output = sink.StandardOutput.ReadToEnd();
            // <<READY>> was already consumed by ReadLine. Each message ends with <<END>>, so
            // splitting on it and dropping blank pieces leaves one entry per message: two sends
            // give two entries.
            List<string> mails = new List<string>(output.Split(new[] { "<<END>>" }, StringSplitOptions.RemoveEmptyEntries));
            mails.RemoveAll(m => m.Trim().Length == 0);
            return mails;
        }
    }
}
