using System;
using System.Collections.Generic;
using Alpha.DAO.Seguimiento.Entities;
using Alpha.Generica.Dao;

namespace Alpha.DAO.Seguimiento.DA
{
    /// <summary>
    /// Tasks fired by other tasks or by folder events (table TareasAcciones). A sub-regime null
    /// stands for every sub-regime and matches only rows stored with a null one. A row of an
    /// origin task (IdTarea) with IdAccion 0 names the origin before any task is fired by it.
    /// </summary>
    public class TareasAccionesDA
    {
        private const string SUBREGIMEN = "((@IdSubRegimen IS NULL AND IdSubRegimen IS NULL) OR IdSubRegimen = @IdSubRegimen)";

        /// <summary>
        /// Stores the action and gives it its new Id; gives the Id, or -1 on error.
        /// </summary>
        public int insert(TareasAcciones accion)
        {
            int id = DbMap.Insert("INSERT INTO TareasAcciones (IdTarea, IdTipoAccion, IdAccion, IdSubRegimen, IdEstado) " +
                "VALUES (@IdTarea, @IdTipoAccion, @IdAccion, @IdSubRegimen, @IdEstado)",
                "@IdTarea", accion.IdTarea, "@IdTipoAccion", accion.IdTipoAccion, "@IdAccion", accion.IdAccion,
                "@IdSubRegimen", accion.IdSubRegimen, "@IdEstado", accion.IdEstado);
            if (id > 0)
                accion.Id = id;
            return id;
        }

        public int update(TareasAcciones accion)
        {
            return DbMap.Execute("UPDATE TareasAcciones SET IdTarea = @IdTarea, IdTipoAccion = @IdTipoAccion, IdAccion = @IdAccion, " +
                "IdSubRegimen = @IdSubRegimen, IdEstado = @IdEstado WHERE Id = @Id",
                "@IdTarea", accion.IdTarea, "@IdTipoAccion", accion.IdTipoAccion, "@IdAccion", accion.IdAccion,
                "@IdSubRegimen", accion.IdSubRegimen, "@IdEstado", accion.IdEstado, "@Id", accion.Id);
        }

        public int delete(TareasAcciones accion)
        {
            return DbMap.Execute("DELETE FROM TareasAcciones WHERE Id = @Id", "@Id", accion.Id);
        }

        /// <summary>
        /// Every action of the kind for the sub-regime.
        /// </summary>
        public int deleteAcciones(int idTipoAccion, string idSubRegimen)
        {
            return DbMap.Execute("DELETE FROM TareasAcciones WHERE IdTipoAccion = @IdTipoAccion AND " + SUBREGIMEN,
                "@IdTipoAccion", idTipoAccion, "@IdSubRegimen", idSubRegimen);
        }

        /// <summary>
        /// An origin task with every task it fires.
        /// </summary>
        public int deleteAcciones(int? idTarea, int idTipoAccion, string idSubRegimen)
        {
            return DbMap.Execute("DELETE FROM TareasAcciones WHERE ((@IdTarea IS NULL AND IdTarea IS NULL) OR IdTarea = @IdTarea) " +
                "AND IdTipoAccion = @IdTipoAccion AND " + SUBREGIMEN,
                "@IdTarea", idTarea, "@IdTipoAccion", idTipoAccion, "@IdSubRegimen", idSubRegimen);
        }

        /// <summary>
        /// The actions matching every argument given; a null argument matches any value.
        /// </summary>
        public List<TareasAcciones> selectBy(int? idTarea, int? idTipoAccion, int? idAccion, string idSubRegimen)
        {
            return DbMap.Select<TareasAcciones>("SELECT * FROM TareasAcciones WHERE (@IdTarea IS NULL OR IdTarea = @IdTarea) " +
                "AND (@IdTipoAccion IS NULL OR IdTipoAccion = @IdTipoAccion) AND (@IdAccion IS NULL OR IdAccion = @IdAccion) " +
                "AND (@IdSubRegimen IS NULL OR IdSubRegimen = @IdSubRegimen) ORDER BY Id",
                "@IdTarea", idTarea, "@IdTipoAccion", idTipoAccion, "@IdAccion", idAccion,
                "@IdSubRegimen", idSubRegimen) ?? new List<TareasAcciones>();
        }

        /// <summary>
        /// The tasks fired by the event of the kind (no origin task) for the sub-regime.
        /// </summary>
        public List<TareasAcciones> selectAccion(int idTipoAccion, string idSubRegimen)
        {
            return DbMap.Select<TareasAcciones>("SELECT * FROM TareasAcciones WHERE IdTarea IS NULL AND IdTipoAccion = @IdTipoAccion AND " +
                SUBREGIMEN + " ORDER BY Id", "@IdTipoAccion", idTipoAccion, "@IdSubRegimen", idSubRegimen) ?? new List<TareasAcciones>();
        }

        /// <summary>
        /// The tasks origin task idTarea fires for the kind and sub-regime.
        /// </summary>
        public List<TareasAcciones> selectAccion(int idTarea, int idTipoAccion, string idSubRegimen)
        {
            return DbMap.Select<TareasAcciones>("SELECT * FROM TareasAcciones WHERE IdTarea = @IdTarea AND IdTipoAccion = @IdTipoAccion AND " +
                SUBREGIMEN + " AND IdAccion <> 0 ORDER BY Id", "@IdTarea", idTarea, "@IdTipoAccion", idTipoAccion,
                "@IdSubRegimen", idSubRegimen) ?? new List<TareasAcciones>();
        }

        /// <summary>
        /// The origin tasks of the kind for the sub-regime: the first row of each.
        /// </summary>
        public List<TareasAcciones> selectAccionesAperturaCarpeta(string idSubRegimen, int idTipoAccion)
        {
            return DbMap.Select<TareasAcciones>("SELECT * FROM TareasAcciones t WHERE t.IdTarea IS NOT NULL AND t.IdTipoAccion = @IdTipoAccion AND " +
                "((@IdSubRegimen IS NULL AND t.IdSubRegimen IS NULL) OR t.IdSubRegimen = @IdSubRegimen)" +
                " AND t.Id = (SELECT MIN(x.Id) FROM TareasAcciones x WHERE x.IdTarea = t.IdTarea AND x.IdTipoAccion = t.IdTipoAccion " +
                "AND ((x.IdSubRegimen IS NULL AND t.IdSubRegimen IS NULL) OR x.IdSubRegimen = t.IdSubRegimen)) ORDER BY t.Id",
                "@IdTipoAccion", idTipoAccion, "@IdSubRegimen", idSubRegimen) ?? new List<TareasAcciones>();
        }

        /// <summary>
        /// True while the origin's row fires no task yet (so the first fired task takes it).
        /// </summary>
        public bool existeTareaDisparo(int idTarea, int idTipoAccion, string idSubRegimen)
        {
            return Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM TareasAcciones WHERE IdTarea = @IdTarea AND IdTipoAccion = @IdTipoAccion AND " +
                SUBREGIMEN + " AND IdAccion = 0", "@IdTarea", idTarea, "@IdTipoAccion", idTipoAccion,
                "@IdSubRegimen", idSubRegimen) ?? 0) > 0;
        }

        /// <summary>
        /// True when task idAccion is already fired in stage idEstado for the sub-regime.
        /// </summary>
        public bool existeTareaDisparoOficializacion(int idAccion, int idEstado, string idSubRegimen)
        {
            return Convert.ToInt32(DbMap.Scalar("SELECT COUNT(*) FROM TareasAcciones WHERE IdTarea IS NULL AND IdAccion = @IdAccion AND IdEstado = @IdEstado AND " +
                SUBREGIMEN, "@IdAccion", idAccion, "@IdEstado", idEstado, "@IdSubRegimen", idSubRegimen) ?? 0) > 0;
        }

        /// <summary>
        /// A "TODOS" row (every sub-regime) and then each sub-regime that has actions of the kind.
        /// </summary>
        public List<subregimen> selectSubregimentesAcciones(int idTipoAccion)
        {
            List<subregimen> list = new List<subregimen>();
            list.Add(new subregimen { id = "TODOS", descripcion = "TODOS" });
            List<TareasAcciones> acciones = DbMap.Select<TareasAcciones>("SELECT * FROM TareasAcciones WHERE IdTipoAccion = @IdTipoAccion AND IdSubRegimen IS NOT NULL ORDER BY IdSubRegimen",
                "@IdTipoAccion", idTipoAccion) ?? new List<TareasAcciones>();
            foreach (TareasAcciones accion in acciones)
            {
                if (list.Exists(s => s.id == accion.IdSubRegimen))
                    continue;
                subregimen sub = subregimenDA.subregimenSelectById(accion.IdSubRegimen) ?? new subregimen { id = accion.IdSubRegimen };
                list.Add(sub);
            }
            return list;
        }
    }
}
