// Replaces the EF6 MySQL provider's SQL generation: MariaDB SQL from EF's query, insert, update and delete command trees.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.Metadata.Edm;
using System.Linq;

namespace EntityFramework.MySqlConnector
{
    /// <summary>
    /// Each relational node becomes a SELECT whose columns are named c0, c1, …; a variable of the tree maps to the
    /// alias of its FROM item and to the column that holds each property path ("Extent1.id") of its rows.
    /// </summary>
    internal class GeneradorSql
    {
        private class Consulta
        {
            public string Sql, Tabla;
            public Dictionary<string, string> Columnas;
        }

        private readonly DbCommand _comando;
        private readonly Dictionary<string, KeyValuePair<string, Dictionary<string, string>>> _variables =
            new Dictionary<string, KeyValuePair<string, Dictionary<string, string>>>();
        private int _alias;

        public GeneradorSql(DbCommand comando)
        {
            _comando = comando;
        }

        public string Generar(DbCommandTree arbol)
        {
            switch (arbol)
            {
                case DbQueryCommandTree q:
                    return Relacion(q.Query).Sql;
                case DbInsertCommandTree i:
                {
                    var tabla = Destino(i.Target);
                    var sql = "INSERT INTO " + Q(tabla) + " (" + string.Join(", ", i.SetClauses.Cast<DbSetClause>().Select(c => Q(((DbPropertyExpression)c.Property).Property.Name)))
                        + ") VALUES (" + string.Join(", ", i.SetClauses.Cast<DbSetClause>().Select(c => Escalar(c.Value))) + ")";
                    if (i.Returning == null)
                        return sql;
                    // The identity key is read back from LAST_INSERT_ID(); the other key columns from the inserted values.
                    var claves = ((DbScanExpression)i.Target.Expression).Target.ElementType.KeyMembers.Cast<EdmProperty>().Select(k =>
                        Q(k.Name) + " = " + (k.StoreGeneratedPattern == StoreGeneratedPattern.Identity ? "LAST_INSERT_ID()"
                            : Escalar(i.SetClauses.Cast<DbSetClause>().First(c => ((DbPropertyExpression)c.Property).Property.Name == k.Name).Value)));
                    return sql + "; SELECT " + string.Join(", ", Columnas(i.Returning, "").Select(c => c.Value)) + " FROM " + Q(tabla)
                        + " WHERE ROW_COUNT() > 0 AND " + string.Join(" AND ", claves);
                }
                // An update with a Returning clause, as for store-computed columns, falls through
                // to the NotSupportedException below, whereas a complete EF6 provider reads those
                // columns back.
                case DbUpdateCommandTree u when u.Returning == null:
                    return "UPDATE " + Q(Destino(u.Target)) + " SET " + string.Join(", ", u.SetClauses.Cast<DbSetClause>().Select(c => Escalar(c.Property) + " = " + Escalar(c.Value)))
                        + " WHERE " + Escalar(u.Predicate);
                case DbDeleteCommandTree d:
                    return "DELETE FROM " + Q(Destino(d.Target)) + " WHERE " + Escalar(d.Predicate);
            }
            throw new NotSupportedException(arbol.CommandTreeKind.ToString());
        }

        private string Destino(DbExpressionBinding destino)
        {
            var conjunto = ((DbScanExpression)destino.Expression).Target;
            var tabla = Nombre(conjunto);
            _variables[destino.VariableName] = new KeyValuePair<string, Dictionary<string, string>>(tabla, Propiedades(conjunto));
            return tabla;
        }

        private static Dictionary<string, string> Propiedades(EntitySetBase conjunto) =>
            conjunto.ElementType.Members.OfType<EdmProperty>().ToDictionary(p => p.Name, p => p.Name);

        private static string Nombre(EntitySetBase conjunto) => ((EntitySet)conjunto).Table ?? conjunto.Name;

        private static string Q(string nombre) => "`" + nombre.Replace("`", "``") + "`";

        private Consulta Relacion(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression s:
                    var tabla = Nombre(s.Target);
                    return new Consulta { Sql = "SELECT * FROM " + Q(tabla), Tabla = tabla, Columnas = Propiedades(s.Target) };
                case DbFilterExpression f:
                    return Envolver(f.Input, () => " WHERE " + Escalar(f.Predicate));
                case DbSortExpression o:
                    return Envolver(o.Input, () => Orden(o.SortOrder));
                case DbLimitExpression l when l.Argument is DbSortExpression o:
                    return Envolver(o.Input, () => Orden(o.SortOrder) + " LIMIT " + Escalar(l.Limit));
                case DbLimitExpression l:
                {
                    var c = Relacion(l.Argument);
                    return new Consulta { Sql = "SELECT * FROM " + Desde(c, "t" + _alias++) + " LIMIT " + Escalar(l.Limit), Columnas = c.Columnas };
                }
                case DbProjectExpression p:
                {
                    // A projection over a sort keeps the ORDER BY at its own level, where MariaDB honours it.
                    string desde, orden = "";
                    if (p.Input.Expression is DbSortExpression o)
                    {
                        desde = Desde(o.Input);
                        _variables[p.Input.VariableName] = _variables[o.Input.VariableName];
                        orden = Orden(o.SortOrder);
                    }
                    else
                        desde = Desde(p.Input);
                    return Seleccionar(Columnas(p.Projection, ""), desde + orden);
                }
                // A full outer join is not matched and throws below.
                case DbJoinExpression j when j.ExpressionKind != DbExpressionKind.FullOuterJoin:
                {
                    var desde = Desde(j.Left) + (j.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : " LEFT OUTER JOIN ") + Desde(j.Right);
                    return Unir(new[] { j.Left, j.Right }, desde + " ON " + Escalar(j.JoinCondition));
                }
            }
            // Apply, group by, distinct, union, skip, element and other relational nodes reach
            // this throw, while a complete EF6 provider translates them.
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        private Consulta Envolver(DbExpressionBinding entrada, Func<string> resto)
        {
            var desde = Desde(entrada);
            return new Consulta { Sql = "SELECT * FROM " + desde + resto(), Columnas = _variables[entrada.VariableName].Value };
        }

        private Consulta Unir(IEnumerable<DbExpressionBinding> entradas, string desde)
        {
            return Seleccionar(entradas.SelectMany(b => _variables[b.VariableName].Value.Select(c =>
                new KeyValuePair<string, string>(b.VariableName + "." + c.Key, Q(b.VariableName) + "." + Q(c.Value)))).ToList(), desde);
        }

        private static Consulta Seleccionar(IEnumerable<KeyValuePair<string, string>> columnas, string desde)
        {
            var nombres = new Dictionary<string, string>();
            var lista = new List<string>();
            foreach (var c in columnas)
            {
                nombres[c.Key] = "c" + nombres.Count;
                lista.Add(c.Value + " AS " + Q(nombres[c.Key]));
            }
            return new Consulta { Sql = "SELECT " + string.Join(", ", lista) + " FROM " + desde, Columnas = nombres };
        }

        private string Desde(DbExpressionBinding entrada) => Desde(Relacion(entrada.Expression), entrada.VariableName);

        private string Desde(Consulta c, string alias)
        {
            _variables[alias] = new KeyValuePair<string, Dictionary<string, string>>(alias, c.Columnas);
            return (c.Tabla != null ? Q(c.Tabla) : "(" + c.Sql + ")") + " AS " + Q(alias);
        }

        private string Orden(IEnumerable<DbSortClause> claves) =>
            " ORDER BY " + string.Join(", ", claves.Select(k => Escalar(k.Expression) + (k.Ascending ? "" : " DESC")));

        /// <summary>
        /// The columns of a row-typed expression, by property path, flattening nested rows and entities.
        /// </summary>
        private IEnumerable<KeyValuePair<string, string>> Columnas(DbExpression e, string ruta)
        {
            if (e is DbNewInstanceExpression n && n.ResultType.EdmType is RowType fila)
                return fila.Properties.SelectMany((p, i) => Columnas(n.Arguments[i], ruta + p.Name + "."));
            if (e.ResultType.EdmType is StructuralType estructura)
                return estructura.Members.OfType<EdmProperty>().SelectMany(p => Columnas(e.Property(p.Name), ruta + p.Name + "."));
            return new[] { new KeyValuePair<string, string>(ruta.TrimEnd('.'), Escalar(e)) };
        }

        private string Escalar(DbExpression e)
        {
            switch (e)
            {
                case DbPropertyExpression p:
                {
                    var ruta = p.Property.Name;
                    var instancia = p.Instance;
                    for (; instancia is DbPropertyExpression q; instancia = q.Instance)
                        ruta = q.Property.Name + "." + ruta;
                    var variable = _variables[((DbVariableReferenceExpression)instancia).VariableName];
                    return Q(variable.Key) + "." + Q(variable.Value[ruta]);
                }
                case DbConstantExpression c:
                {
                    var parametro = _comando.CreateParameter();
                    parametro.ParameterName = "@k" + _comando.Parameters.Count;
                    parametro.Value = c.Value;
                    _comando.Parameters.Add(parametro);
                    return parametro.ParameterName;
                }
                case DbNullExpression _:
                    return "NULL";
                case DbParameterReferenceExpression r:
                    return "@" + r.ParameterName;
                case DbComparisonExpression c:
                    return "(" + Escalar(c.Left) + Operadores[c.ExpressionKind] + Escalar(c.Right) + ")";
                case DbAndExpression y:
                    return "(" + Escalar(y.Left) + " AND " + Escalar(y.Right) + ")";
                case DbOrExpression o:
                    return "(" + Escalar(o.Left) + " OR " + Escalar(o.Right) + ")";
                case DbNotExpression n:
                    return "(NOT " + Escalar(n.Argument) + ")";
                case DbIsNullExpression n:
                    return "(" + Escalar(n.Argument) + " IS NULL)";
                case DbCaseExpression c:
                    return "(CASE" + string.Concat(c.When.Select((w, i) => " WHEN " + Escalar(w) + " THEN " + Escalar(c.Then[i]))) + " ELSE " + Escalar(c.Else) + " END)";
            }
            // Arithmetic, LIKE, casts, IN, function calls and the canonical EF functions all throw
            // here, whereas a complete EF6 provider turns them into SQL.
            throw new NotSupportedException(e.ExpressionKind.ToString());
        }

        private static readonly Dictionary<DbExpressionKind, string> Operadores = new Dictionary<DbExpressionKind, string>
        {
            { DbExpressionKind.Equals, " = " }, { DbExpressionKind.NotEquals, " <> " }, { DbExpressionKind.LessThan, " < " },
            { DbExpressionKind.LessThanOrEquals, " <= " }, { DbExpressionKind.GreaterThan, " > " }, { DbExpressionKind.GreaterThanOrEquals, " >= " }
        };
    }
}
