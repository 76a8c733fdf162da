/*
 * Checks rules of the agents' data layer by calling its static data-access methods against a live
 * database. An inserted agent gets a positive Generadorid and can be found again by its tax
 * number. Deleting an agent also removes its authorized roles. An agent's additional-data row can
 * be inserted, updated by agent id, read and deleted. Each test builds its own agent with a fresh
 * tax number from cuit(), so one test does not look up rows made by another.
 */
using System;
using Alpha.AgentesRoles.BO;
using Alpha.Generica.Dao;
using Xunit;

namespace Alpha.Tests
{
    /// <summary>
    /// The rules of the agents' data layer (Alpha.Generica.Dao) that the screens and the other
    /// parts rest on, against the SQL Server stand-in.
    /// </summary>
    public class GenericaDaoTests
    {
        /// <summary>
        /// Today's tick count has 18 digits, so Substring(9) keeps the last 9 and the result, with
        /// the leading 27, has 11 characters.
        /// </summary>
        private static string cuit()
        {
            return "27" + DateTime.Now.Ticks.ToString().Substring(9);
        }

        [Fact]
        public void AnAddedAgentIsFoundByItsTaxNumberAndAnUnknownNumberFindsNone()
        {
            Agentes agente = new Agentes { Nombre = "Importadora Sur", Documento_Numero = cuit(), Mails = "compras@sur.local", Id_CondIVA = 1 };
            // An empty string from AgentesInsert means the insert succeeded. It also writes the
            // new key back into agente.Generadorid, which the next assertion and the lookup rely
            // on.
            Assert.Equal("", AgentesDA.AgentesInsert(agente, 0));
            Assert.True(agente.Generadorid > 0);

            AgenteBO encontrado = new AgentesDABO().selectByCuit(agente.Documento_Numero);
            Assert.Equal(agente.Generadorid, encontrado.Generadorid);
            Assert.Equal("compras@sur.local", encontrado.Mails);
            // cuit() always starts with 27, so this number is not one the tests create. It must
            // give null rather than an empty object.
            Assert.Null(new AgentesDABO().selectByCuit("00000000001"));
        }

        [Fact]
        public void DeletingAnAgentTakesItsRolesAway()
        {
            Agentes agente = new Agentes { Nombre = "Cliente a borrar", Documento_Numero = cuit() };
            AgentesDA.AgentesInsert(agente, 0);
            Roles_AutorizadosDA.Roles_AutorizadosInsert(new Roles_Autorizados { Id_Agente = agente.Generadorid, Id_Rol = 2 });

            // Both the agent table and the unfiltered role list, SelectBy(null), are checked
            // afterwards, so a role row left behind fails the test.
            Assert.Equal(0, AgentesDA.DeleteByGeneradorId(agente.Generadorid));

            Assert.Null(AgentesDA.AgentesSelectById(agente.Generadorid));
            Assert.DoesNotContain(Roles_AutorizadosDA.SelectBy(null), r => r.Id_Agente == agente.Generadorid);
        }

        [Fact]
        public void AnAgentsMailSettingsAreKeptOnePerAgent()
        {
            Agentes agente = new Agentes { Nombre = "Cliente con mails", Documento_Numero = cuit() };
            AgentesDA.AgentesInsert(agente, 0);
            // A new agent starts with no additional-data row. The update after the insert goes by
            // agent id, not by the row's own key.
            Assert.False(AgenteDatosAdicionalesDA.ExistByIdAgentes(agente.Generadorid));

            AgenteDatosAdicionalesDA.AgenteDatosAdicionalesInsert(new AgenteDatosAdicionales { IdAgentes = agente.Generadorid, EnviarMailPresupuesto = 1 });
            AgenteDatosAdicionalesDA.AgenteDatosAdicionalesUpDateByIdAgentes(new AgenteDatosAdicionales { IdAgentes = agente.Generadorid, EnviarMailPresupuesto = 0, ListaMail = "a@b.local" });

            AgenteDatosAdicionales datos = AgenteDatosAdicionalesDA.SelectFirstBy(agente.Generadorid);
            Assert.Equal(0, datos.EnviarMailPresupuesto);
            Assert.Equal("a@b.local", datos.ListaMail);
            AgenteDatosAdicionalesDA.AgenteDatosAdicionalesDeleteByIdAgentes(agente.Generadorid);
            Assert.False(AgenteDatosAdicionalesDA.ExistByIdAgentes(agente.Generadorid));
        }
    }
}
