/*
 * Bundles a command code and an index with the SendFun delegate passed in, storing all three as
 * given.
 */
namespace UpgradeFirwareAndThreadManagementLib
{
    public class SendDataStruct
    {
        public int cmd;
        public int index;
        public SendFun pMyFun;

        public SendDataStruct(int cmd, int index, SendFun fun)
        {
            this.cmd = cmd;
            this.index = index;
            this.pMyFun = fun;
        }
    }
}
