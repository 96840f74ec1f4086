/*
 * Plain data holder pairing an integer command type with a command name, each exposed through a
 * get/set property.
 */
namespace X100.Entity
{
    public class CmdEntity
    {
        private int  cmdtype;
        private string cmdname;

        public int cmdType
        {

            get { return cmdtype; }
            set { cmdtype = value; }
        }


        public string cmdName
        {

            get { return cmdname; }
            set { cmdname = value; }
        }

    }
}
