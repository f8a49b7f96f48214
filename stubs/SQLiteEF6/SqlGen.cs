// Stand-in EF6 provider for SQLite: turns EF command trees into SQLite SQL.
// Each relational node becomes one "(SELECT ... FROM (...) AS tN ...)" of its own; beside its SQL it keeps the
// map from each member path of its row ("Join1.Extent2.Name") to a flat column name, so nested rows flatten
// without clashes. A sort's keys ride along as hidden columns (kN) so that the SELECTs above it repeat its order.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite;
using System.Globalization;
using System.Linq;

namespace SQLiteEF6
{
    sealed class Rel
    {
        public string Sql;                                                       // table name or "(SELECT ...)"
        public List<KeyValuePair<string, string>> Cols = new List<KeyValuePair<string, string>>(); // member path -> column
        public List<string> Ord = new List<string>();                             // hidden sort columns, "kN" or "kN DESC"

        public string Col(string path)
        {
            foreach (var c in Cols) if (c.Key == path) return c.Value;
            if (path.Length == 0 && Cols.Count == 1) return Cols[0].Value; // a one-column row read as its value
            throw new NotSupportedException("SQLite stand-in provider: no column for '" + path + "'.");
        }
    }

    sealed class SqlGen
    {
        readonly Dictionary<string, KeyValuePair<string, Rel>> vars = new Dictionary<string, KeyValuePair<string, Rel>>(); // variable -> (alias, row)
        public readonly List<DbParameter> Parameters = new List<DbParameter>();
        bool dml;
        int n;

        string Name(string prefix) { return prefix + n++; }
        static string Q(string id) { return "\"" + id.Replace("\"", "\"\"") + "\""; }
        static string Ref(string alias, string col) { return (alias == null ? "" : alias + ".") + Q(col); }
        static string Dot(string a, string b) { return a.Length == 0 ? b : b.Length == 0 ? a : a + "." + b; }
        static string List(IEnumerable<string> items) { return string.Join(", ", items); }
        static bool IsPrimitive(TypeUsage t) { return t.EdmType is PrimitiveType || t.EdmType is EnumType; }
        static PrimitiveTypeKind Kind(TypeUsage t)
        {
            var e = t.EdmType as EnumType;
            return e != null ? e.UnderlyingType.PrimitiveTypeKind : ((PrimitiveType)t.EdmType).PrimitiveTypeKind;
        }

        public static DbType DbTypeOf(TypeUsage t)
        {
            switch (Kind(t))
            {
                case PrimitiveTypeKind.Boolean: return DbType.Boolean;
                case PrimitiveTypeKind.Byte: return DbType.Byte;
                case PrimitiveTypeKind.SByte: return DbType.SByte;
                case PrimitiveTypeKind.Int16: return DbType.Int16;
                case PrimitiveTypeKind.Int32: return DbType.Int32;
                case PrimitiveTypeKind.Int64: return DbType.Int64;
                case PrimitiveTypeKind.Single: return DbType.Single;
                case PrimitiveTypeKind.Double: return DbType.Double;
                case PrimitiveTypeKind.Decimal: return DbType.Double;   // System.Data.SQLite binds DbType.Decimal as text, which then compares as text
                case PrimitiveTypeKind.String: return DbType.String;
                case PrimitiveTypeKind.DateTime: return DbType.DateTime; // bound as 'yyyy-MM-dd HH:mm:ss.FFFFFFF'
                case PrimitiveTypeKind.Guid: return DbType.Guid;
                case PrimitiveTypeKind.Binary: return DbType.Binary;
                default: return DbType.Object;
            }
        }

        public string Generate(DbCommandTree tree)
        {
            var query = tree as DbQueryCommandTree;
            if (query != null)
            {
                var r = R(query.Query);
                var a = Name("t");
                return "SELECT " + List(r.Cols.Select(c => Ref(a, c.Value))) + " FROM " + r.Sql + " AS " + a + OrderBy(r, a);
            }
            var m = tree as DbModificationCommandTree;
            if (m == null) throw new NotSupportedException("SQLite stand-in provider: " + tree.CommandTreeKind + " commands are not supported.");
            dml = true;
            var target = R(m.Target.Expression);
            vars[m.Target.VariableName] = new KeyValuePair<string, Rel>(null, target);
            string t = target.Sql, sql;
            DbExpression returning = null, where = null;
            var ins = m as DbInsertCommandTree;
            var upd = m as DbUpdateCommandTree;
            if (ins != null)
            {
                var sets = ins.SetClauses.Cast<DbSetClause>().ToList();
                sql = sets.Count == 0 ? "INSERT INTO " + t + " DEFAULT VALUES"
                    : "INSERT INTO " + t + " (" + List(sets.Select(s => Q(((DbPropertyExpression)s.Property).Property.Name)))
                      + ") VALUES (" + List(sets.Select(s => Sc(s.Value))) + ")";
                returning = ins.Returning;
            }
            else if (upd != null)
            {
                var sets = upd.SetClauses.Cast<DbSetClause>().Select(s => Q(((DbPropertyExpression)s.Property).Property.Name) + " = " + Sc(s.Value)).ToList();
                if (sets.Count == 0) { var c = Q(target.Cols[0].Value); sets.Add(c + " = " + c); }
                sql = "UPDATE " + t + " SET " + List(sets) + " WHERE " + Sc(upd.Predicate);
                returning = upd.Returning;
                where = upd.Predicate;
            }
            else sql = "DELETE FROM " + t + " WHERE " + Sc(((DbDeleteCommandTree)m).Predicate);
            if (returning != null)
            {
                // EF reads the returned row by column name.
                var ni = (DbNewInstanceExpression)returning;
                var props = ((RowType)ni.ResultType.EdmType).Properties;
                sql += ";\nSELECT " + List(ni.Arguments.Select((x, i) => Sc(x) + " AS " + Q(props[i].Name))) + " FROM " + t
                    + " WHERE changes() > 0 AND " + (where == null ? "rowid = last_insert_rowid()" : Sc(where));
            }
            return sql;
        }

        // ---- relational nodes ----

        Rel Bind(DbExpressionBinding b, out string alias)
        {
            var r = R(b.Expression);
            alias = Name("t");
            vars[b.VariableName] = new KeyValuePair<string, Rel>(alias, r);
            return r;
        }

        static string OrderBy(Rel r, string a) { return r.Ord.Count == 0 ? "" : " ORDER BY " + List(r.Ord.Select(o => a + "." + o)); }
        static string Keep(Rel r, string a) { return string.Concat(r.Ord.Select(o => { var k = o.Split(' ')[0]; return ", " + a + "." + k + " AS " + k; })); }

        static Rel Select(string select, Rel from, string a, string tail, List<KeyValuePair<string, string>> cols, List<string> ord)
        {
            return new Rel { Sql = "(SELECT " + select + " FROM " + from.Sql + " AS " + a + tail + ")", Cols = cols, Ord = ord };
        }

        List<KeyValuePair<string, string>> Named(List<KeyValuePair<string, string>> items, List<string> select)
        {
            var cols = new List<KeyValuePair<string, string>>();
            foreach (var it in items)
            {
                var c = Name("c");
                select.Add(it.Value + " AS " + c);
                cols.Add(new KeyValuePair<string, string>(it.Key, c));
            }
            return cols;
        }

        Rel Sorted(DbExpressionBinding input, IList<DbSortClause> keys, string tail)
        {
            string a;
            var r = Bind(input, out a);
            var select = new List<string> { a + ".*" };
            var ord = new List<string>();
            foreach (var k in keys)
            {
                var c = Name("k");
                select.Add(Sc(k.Expression) + " AS " + c);
                ord.Add(k.Ascending ? c : c + " DESC");
            }
            return Select(List(select), r, a, " ORDER BY " + List(ord) + tail, r.Cols, ord);
        }

        Rel R(DbExpression e)
        {
            string a, b;
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Scan:
                {
                    var set = ((DbScanExpression)e).Target;
                    var r = new Rel { Sql = set.DefiningQuery != null ? "(" + set.DefiningQuery + ")" : Q(set.Table ?? set.Name) };
                    foreach (var p in set.ElementType.Members.OfType<EdmProperty>()) r.Cols.Add(new KeyValuePair<string, string>(p.Name, p.Name));
                    return r;
                }
                case DbExpressionKind.Filter:
                {
                    var f = (DbFilterExpression)e;
                    var r = Bind(f.Input, out a);
                    return Select("*", r, a, " WHERE " + Sc(f.Predicate) + OrderBy(r, a), r.Cols, r.Ord);
                }
                case DbExpressionKind.Project:
                {
                    var p = (DbProjectExpression)e;
                    var r = Bind(p.Input, out a);
                    var items = new List<KeyValuePair<string, string>>();
                    Flat(p.Projection, "", items);
                    var select = new List<string>();
                    var cols = Named(items, select);
                    return Select(List(select) + Keep(r, a), r, a, OrderBy(r, a), cols, r.Ord);
                }
                case DbExpressionKind.Sort:
                    return Sorted(((DbSortExpression)e).Input, ((DbSortExpression)e).SortOrder, "");
                case DbExpressionKind.Skip:
                {
                    var s = (DbSkipExpression)e;
                    return Sorted(s.Input, s.SortOrder, " LIMIT -1 OFFSET " + Sc(s.Count));
                }
                case DbExpressionKind.Limit:
                {
                    var l = (DbLimitExpression)e;
                    var r = R(l.Argument);
                    a = Name("t");
                    return Select("*", r, a, OrderBy(r, a) + " LIMIT " + Sc(l.Limit), r.Cols, r.Ord);
                }
                case DbExpressionKind.Distinct:
                {
                    var r = R(((DbDistinctExpression)e).Argument);
                    a = Name("t");
                    return Select("DISTINCT " + List(r.Cols.Select(c => Ref(a, c.Value))), r, a, "", r.Cols, new List<string>());
                }
                case DbExpressionKind.InnerJoin:
                case DbExpressionKind.LeftOuterJoin:
                case DbExpressionKind.FullOuterJoin:
                {
                    var j = (DbJoinExpression)e;
                    var l = Bind(j.Left, out a);
                    var r = Bind(j.Right, out b);
                    var kw = e.ExpressionKind == DbExpressionKind.InnerJoin ? " INNER JOIN " : e.ExpressionKind == DbExpressionKind.LeftOuterJoin ? " LEFT JOIN " : " FULL JOIN ";
                    var select = new List<string>();
                    var cols = Named(Prefixed(j.Left.VariableName, l, a).Concat(Prefixed(j.Right.VariableName, r, b)).ToList(), select);
                    return Select(List(select), l, a, kw + r.Sql + " AS " + b + " ON " + Sc(j.JoinCondition), cols, new List<string>());
                }
                case DbExpressionKind.CrossJoin:
                {
                    var inputs = ((DbCrossJoinExpression)e).Inputs;
                    var items = new List<KeyValuePair<string, string>>();
                    var from = new List<string>();
                    foreach (var i in inputs)
                    {
                        var r = Bind(i, out a);
                        items.AddRange(Prefixed(i.VariableName, r, a));
                        from.Add(r.Sql + " AS " + a);
                    }
                    var select = new List<string>();
                    var cols = Named(items, select);
                    return new Rel { Sql = "(SELECT " + List(select) + " FROM " + string.Join(" CROSS JOIN ", from) + ")", Cols = cols };
                }
                case DbExpressionKind.GroupBy:
                {
                    var g = (DbGroupByExpression)e;
                    var r = R(g.Input.Expression);
                    a = Name("t");
                    vars[g.Input.VariableName] = vars[g.Input.GroupVariableName] = new KeyValuePair<string, Rel>(a, r);
                    var props = ((RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType).Properties;
                    var keys = new List<KeyValuePair<string, string>>();
                    for (int i = 0; i < g.Keys.Count; i++) Flat(g.Keys[i], props[i].Name, keys);
                    var items = keys.ToList();
                    for (int i = 0; i < g.Aggregates.Count; i++)
                        items.Add(new KeyValuePair<string, string>(props[g.Keys.Count + i].Name, Aggregate(g.Aggregates[i])));
                    var select = new List<string>();
                    var cols = Named(items, select);
                    // The keys lead the select list, so GROUP BY names them by position (this also keeps constant keys apart from positions).
                    return Select(List(select), r, a, keys.Count == 0 ? "" : " GROUP BY " + List(keys.Select((k, i) => (i + 1).ToString(CultureInfo.InvariantCulture))), cols, new List<string>());
                }
                case DbExpressionKind.UnionAll:
                case DbExpressionKind.Except:
                case DbExpressionKind.Intersect:
                {
                    var bin = (DbBinaryExpression)e;
                    var l = R(bin.Left);
                    var r = R(bin.Right);
                    a = Name("t");
                    b = Name("t");
                    var op = e.ExpressionKind == DbExpressionKind.UnionAll ? " UNION ALL " : e.ExpressionKind == DbExpressionKind.Except ? " EXCEPT " : " INTERSECT ";
                    return new Rel
                    {
                        Sql = "(SELECT " + List(l.Cols.Select(c => Ref(a, c.Value) + " AS " + c.Value)) + " FROM " + l.Sql + " AS " + a + op
                            + "SELECT " + List(l.Cols.Select(c => Ref(b, r.Col(c.Key)))) + " FROM " + r.Sql + " AS " + b + ")",
                        Cols = l.Cols
                    };
                }
                case DbExpressionKind.NewInstance:
                {
                    // A collection constructor, e.g. the single row {1} under DefaultIfEmpty or Any.
                    var args = ((DbNewInstanceExpression)e).Arguments;
                    var c = Name("c");
                    var rows = args.Select(x => { var items = new List<KeyValuePair<string, string>>(); Flat(x, "", items); return items; }).ToList();
                    if (rows.Count == 0) return new Rel { Sql = "(SELECT NULL AS " + c + " WHERE 0)", Cols = { new KeyValuePair<string, string>("", c) } };
                    var cols = rows[0].Select((it, i) => new KeyValuePair<string, string>(it.Key, c + "_" + i)).ToList();
                    return new Rel { Sql = "(" + string.Join(" UNION ALL ", rows.Select(row => "SELECT " + List(row.Select((it, i) => it.Value + " AS " + cols[i].Value)))) + ")", Cols = cols };
                }
                default:
                    throw new NotSupportedException("SQLite stand-in provider: " + e.ExpressionKind + " is not supported as a row source.");
            }
        }

        static IEnumerable<KeyValuePair<string, string>> Prefixed(string name, Rel r, string a)
        {
            return r.Cols.Select(c => new KeyValuePair<string, string>(Dot(name, c.Key), Ref(a, c.Value)));
        }

        string Aggregate(DbAggregate ag)
        {
            var fa = ag as DbFunctionAggregate;
            if (fa == null) throw new NotSupportedException("SQLite stand-in provider: group aggregates are not supported.");
            var name = fa.Function.Name;
            var fn = name == "Count" || name == "BigCount" ? "COUNT" : name == "Avg" ? "AVG" : name.ToUpperInvariant();
            return fn + "(" + (fa.Distinct ? "DISTINCT " : "") + List(fa.Arguments.Select(Sc)) + ")";
        }

        // Flattens a row-, entity- or primitive-valued expression into (member path, SQL) pairs.
        void Flat(DbExpression e, string path, List<KeyValuePair<string, string>> items)
        {
            if (IsPrimitive(e.ResultType)) { items.Add(new KeyValuePair<string, string>(path, Sc(e))); return; }
            var ni = e as DbNewInstanceExpression;
            if (ni != null)
            {
                var members = ((StructuralType)e.ResultType.EdmType).Members;
                for (int i = 0; i < ni.Arguments.Count; i++) Flat(ni.Arguments[i], Dot(path, members[i].Name), items);
                return;
            }
            string pre = "";
            while (e is DbPropertyExpression) { pre = Dot(((DbPropertyExpression)e).Property.Name, pre); e = ((DbPropertyExpression)e).Instance; }
            var v = e as DbVariableReferenceExpression;
            if (v == null) throw new NotSupportedException("SQLite stand-in provider: " + e.ExpressionKind + " is not supported as a row value.");
            var src = vars[v.VariableName];
            foreach (var c in src.Value.Cols)
                if (pre.Length == 0 || c.Key == pre || c.Key.StartsWith(pre + ".", StringComparison.Ordinal))
                    items.Add(new KeyValuePair<string, string>(Dot(path, pre.Length == 0 ? c.Key : c.Key.Substring(pre.Length).TrimStart('.')), Ref(src.Key, c.Value)));
        }

        // ---- scalar expressions ----

        string Sc(DbExpression e)
        {
            switch (e.ExpressionKind)
            {
                case DbExpressionKind.Constant: return Constant((DbConstantExpression)e);
                case DbExpressionKind.Null: return "NULL";
                case DbExpressionKind.ParameterReference: return "@" + ((DbParameterReferenceExpression)e).ParameterName;
                case DbExpressionKind.Property:
                case DbExpressionKind.VariableReference: return Column(e, "");
                case DbExpressionKind.Equals: return Bin(e, " = ");
                case DbExpressionKind.NotEquals: return Bin(e, " <> ");
                case DbExpressionKind.LessThan: return Bin(e, " < ");
                case DbExpressionKind.LessThanOrEquals: return Bin(e, " <= ");
                case DbExpressionKind.GreaterThan: return Bin(e, " > ");
                case DbExpressionKind.GreaterThanOrEquals: return Bin(e, " >= ");
                case DbExpressionKind.And: return Bin(e, " AND ");
                case DbExpressionKind.Or: return Bin(e, " OR ");
                case DbExpressionKind.Not: return "(NOT " + Sc(((DbNotExpression)e).Argument) + ")";
                case DbExpressionKind.Plus: return Arith(e, " + ");
                case DbExpressionKind.Minus: return Arith(e, " - ");
                case DbExpressionKind.Multiply: return Arith(e, " * ");
                case DbExpressionKind.Modulo: return Arith(e, " % ");
                case DbExpressionKind.Divide:
                {
                    var k = Kind(e.ResultType);
                    var args = ((DbArithmeticExpression)e).Arguments;
                    var l = Sc(args[0]);
                    if (k == PrimitiveTypeKind.Decimal || k == PrimitiveTypeKind.Double || k == PrimitiveTypeKind.Single) l = "CAST(" + l + " AS REAL)";
                    return "(" + l + " / " + Sc(args[1]) + ")";
                }
                case DbExpressionKind.UnaryMinus: return "(-" + Sc(((DbArithmeticExpression)e).Arguments[0]) + ")";
                case DbExpressionKind.IsNull:
                {
                    var arg = ((DbIsNullExpression)e).Argument;
                    if (IsPrimitive(arg.ResultType)) return "(" + Sc(arg) + " IS NULL)";
                    var items = new List<KeyValuePair<string, string>>();
                    Flat(arg, "", items);
                    var et = arg.ResultType.EdmType as EntityType;
                    var key = et != null ? items.First(i => i.Key == et.KeyMembers[0].Name) : items[0];
                    return "(" + key.Value + " IS NULL)";
                }
                case DbExpressionKind.Like:
                {
                    var l = (DbLikeExpression)e;
                    return "(" + Sc(l.Argument) + " LIKE " + Sc(l.Pattern) + (l.Escape.ExpressionKind == DbExpressionKind.Null ? "" : " ESCAPE " + Sc(l.Escape)) + ")";
                }
                case DbExpressionKind.Case:
                {
                    var c = (DbCaseExpression)e;
                    return "CASE" + string.Concat(c.When.Select((w, i) => " WHEN " + Sc(w) + " THEN " + Sc(c.Then[i]))) + " ELSE " + Sc(c.Else) + " END";
                }
                case DbExpressionKind.Cast:
                {
                    var arg = Sc(((DbCastExpression)e).Argument);
                    switch (Kind(e.ResultType))
                    {
                        case PrimitiveTypeKind.Boolean:
                        case PrimitiveTypeKind.Byte:
                        case PrimitiveTypeKind.SByte:
                        case PrimitiveTypeKind.Int16:
                        case PrimitiveTypeKind.Int32:
                        case PrimitiveTypeKind.Int64: return "CAST(" + arg + " AS INTEGER)";
                        case PrimitiveTypeKind.Single:
                        case PrimitiveTypeKind.Double: return "CAST(" + arg + " AS REAL)";
                        case PrimitiveTypeKind.Decimal: return "CAST(" + arg + " AS NUMERIC)";
                        case PrimitiveTypeKind.String: return "CAST(" + arg + " AS TEXT)";
                        default: return arg;
                    }
                }
                case DbExpressionKind.In:
                {
                    var i = (DbInExpression)e;
                    return i.List.Count == 0 ? "0" : "(" + Sc(i.Item) + " IN (" + List(i.List.Select(Sc)) + "))";
                }
                case DbExpressionKind.IsEmpty:
                {
                    var r = R(((DbIsEmptyExpression)e).Argument);
                    return "(NOT EXISTS (SELECT 1 FROM " + r.Sql + " AS " + Name("t") + "))";
                }
                case DbExpressionKind.Element: return Column(e, "");
                case DbExpressionKind.Function: return Function((DbFunctionExpression)e);
                default:
                    throw new NotSupportedException("SQLite stand-in provider: " + e.ExpressionKind + " is not supported.");
            }
        }

        string Bin(DbExpression e, string op)
        {
            var b = (DbBinaryExpression)e;
            return "(" + Sc(b.Left) + op + Sc(b.Right) + ")";
        }

        string Arith(DbExpression e, string op)
        {
            var args = ((DbArithmeticExpression)e).Arguments;
            return "(" + Sc(args[0]) + op + Sc(args[1]) + ")";
        }

        // A column reached through a property path from a variable, a row constructor or a single-row subquery.
        string Column(DbExpression e, string path)
        {
            var p = e as DbPropertyExpression;
            if (p != null)
            {
                var ni = p.Instance as DbNewInstanceExpression;
                if (ni != null)
                {
                    var arg = ni.Arguments[((StructuralType)ni.ResultType.EdmType).Members.IndexOf(p.Property)];
                    return path.Length == 0 ? Sc(arg) : Column(arg, path);
                }
                return Column(p.Instance, Dot(p.Property.Name, path));
            }
            var v = e as DbVariableReferenceExpression;
            if (v != null)
            {
                var src = vars[v.VariableName];
                return Ref(src.Key, src.Value.Col(path));
            }
            var el = e as DbElementExpression;
            if (el != null)
            {
                var r = R(el.Argument);
                var a = Name("t");
                return "(SELECT " + Ref(a, r.Col(path)) + " FROM " + r.Sql + " AS " + a + OrderBy(r, a) + " LIMIT 1)";
            }
            throw new NotSupportedException("SQLite stand-in provider: property of " + e.ExpressionKind + " is not supported.");
        }

        string Constant(DbConstantExpression c)
        {
            var v = c.Value;
            if (v == null) return "NULL";
            if (!dml)
            {
                if (v is bool) return (bool)v ? "1" : "0";
                if (v is int || v is long || v is short || v is byte || v is sbyte) return System.Convert.ToString(v, CultureInfo.InvariantCulture);
                if (v is decimal) return ((decimal)v).ToString(CultureInfo.InvariantCulture);
                if (v is double && !double.IsNaN((double)v) && !double.IsInfinity((double)v)) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
            }
            var p = new SQLiteParameter(Name("p"), DbTypeOf(c.ResultType)) { Value = v };
            Parameters.Add(p);
            return "@" + p.ParameterName;
        }

        static string Esc(string s) { return "replace(replace(replace(" + s + ", '~', '~~'), '%', '~%'), '_', '~_')"; }
        static string Like(string s, string pattern) { return "(" + s + " LIKE " + pattern + " ESCAPE '~')"; }
        static string Part(string fmt, string d) { return "CAST(strftime('" + fmt + "', " + d + ") AS INTEGER)"; }
        // Same text as System.Data.SQLite writes: 'yyyy-MM-dd HH:mm:ss.FFFFFFF' (to the millisecond here).
        static string Date(string args) { return "rtrim(rtrim(strftime('%Y-%m-%d %H:%M:%f', " + args + "), '0'), '.')"; }
        static string Add(string d, string n, string unit) { return Date(d + ", (" + n + ") || ' " + unit + "'"); }

        string Function(DbFunctionExpression f)
        {
            var a = f.Arguments.Select(Sc).ToList();
            if (f.Function.NamespaceName != "Edm") return f.Function.Name + "(" + List(a) + ")";
            switch (f.Function.Name)
            {
                case "Concat": return "(" + a[0] + " || " + a[1] + ")";
                case "Contains": return Like(a[0], "'%' || " + Esc(a[1]) + " || '%'");
                case "StartsWith": return Like(a[0], Esc(a[1]) + " || '%'");
                case "EndsWith": return Like(a[0], "'%' || " + Esc(a[1]));
                case "IndexOf": return "instr(" + a[1] + ", " + a[0] + ")";
                case "Length": return "length(" + a[0] + ")";
                case "Substring": return "substr(" + List(a) + ")";
                case "Left": return "substr(" + a[0] + ", 1, " + a[1] + ")";
                case "Right": return "substr(" + a[0] + ", -(" + a[1] + "))";
                case "ToLower": return "lower(" + a[0] + ")";
                case "ToUpper": return "upper(" + a[0] + ")";
                case "Trim": return "trim(" + a[0] + ")";
                case "LTrim": return "ltrim(" + a[0] + ")";
                case "RTrim": return "rtrim(" + a[0] + ")";
                case "Replace": return "replace(" + List(a) + ")";
                case "Abs": return "abs(" + a[0] + ")";
                case "Round": return "round(" + List(a) + ")";
                case "Floor": return "floor(" + a[0] + ")";
                case "Ceiling": return "ceil(" + a[0] + ")";
                case "Power": return "power(" + List(a) + ")";
                case "Year": return Part("%Y", a[0]);
                case "Month": return Part("%m", a[0]);
                case "Day": return Part("%d", a[0]);
                case "Hour": return Part("%H", a[0]);
                case "Minute": return Part("%M", a[0]);
                case "Second": return Part("%S", a[0]);
                case "DayOfYear": return Part("%j", a[0]);
                case "Millisecond": return "CAST(substr(strftime('%f', " + a[0] + "), 4) AS INTEGER)";
                case "CurrentDateTime": return Date("'now', 'localtime'");
                case "CurrentUtcDateTime": return Date("'now'");
                case "TruncateTime": return "(date(" + a[0] + ") || ' 00:00:00')";
                case "AddYears": return Add(a[0], a[1], "years");
                case "AddMonths": return Add(a[0], a[1], "months");
                case "AddDays": return Add(a[0], a[1], "days");
                case "AddHours": return Add(a[0], a[1], "hours");
                case "AddMinutes": return Add(a[0], a[1], "minutes");
                case "AddSeconds": return Add(a[0], a[1], "seconds");
                case "AddMilliseconds": return Add(a[0], "(" + a[1] + ") / 1000.0", "seconds");
                case "DiffDays": return "CAST(julianday(date(" + a[1] + ")) - julianday(date(" + a[0] + ")) AS INTEGER)";
                default: throw new NotSupportedException("SQLite stand-in provider: function Edm." + f.Function.Name + " is not supported.");
            }
        }
    }
}
