// Stand-in for LuaInterface.LuaTable (ToLua): a Lua table, handed on to NLua.LuaTable; handed back to
// Lua (as an argument of a delegate NLua made from a script's function) it is the table itself.
namespace LuaInterface
{
    public class LuaTable : LuaBaseRef, NLua.ILuaGeneratedType
    {
        private readonly NLua.LuaTable table;

        internal LuaTable(NLua.LuaTable table) : base(table)
        {
            this.table = table;
        }

        /// <summary>
        /// The field's value: null for nil, a LuaTable or LuaFunction for those, else the value NLua gives.
        /// </summary>
        public object this[string key]
        {
            get { return LuaState.ToCSharp(table[key]); }
        }

        public NLua.LuaTable LuaInterfaceGetLuaTable()
        {
            return table;
        }
    }
}
