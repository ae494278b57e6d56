/*
 * Dispatches a text command. The first token, upper-cased, picks a registered handler, and that
 * handler receives the whole token array, command word included.
 */
using System.Collections;
using System;



namespace QuaroRo
{
	public class CommandText 
	{
        private Hashtable m_pClassList = new Hashtable();

        public CommandText()
        {
            m_pClassList.Add("ADDITEM",new CommandAddInventory());
		}

        /// <summary>
        /// by. 문자열 입력 체크.
        /// </summary>
        /// <param name="p_list">문자열 데이타.</param>
        /// <returns>문자열 Action 했다면 true.</returns>
        public bool InputCommand(string[] p_list)
        {
            if (p_list.Length > 0)
            { 
                string p_command = p_list[0].ToUpper();
                if(m_pClassList.ContainsKey(p_command))
                {
                    IronCommandLine p_class = m_pClassList[p_command] as IronCommandLine;
                    if(p_class != null) p_class.Action(p_list);

                    // Returns true for any registered command name, even when the stored object is
                    // not an IronCommandLine and nothing runs. An empty array or an unknown name
                    // returns false.
                    return true;
                }
            }

            return false;
        }
	}
}
