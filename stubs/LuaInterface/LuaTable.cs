// Stand-in for LuaInterface.LuaTable (ToLua): a Lua table, handed on to NLua.LuaTable.
namespace LuaInterface
{
    public class LuaTable : LuaBaseRef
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
    }
}
