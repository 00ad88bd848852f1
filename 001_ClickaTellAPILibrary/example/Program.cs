/*
 * Sends one message from the command line: it authenticates, sends args[3] to the destination in
 * args[2], then asks for the balance, and prints each result's value and error fields. Each call
 * is given the user name and password again; the token is only printed.
 */
using System;
using ClickaTellAPILibrary;

namespace ClickaTellExample
{
    class Program
    {
        static void Main(string[] args)
        {
            // All four arguments are needed; with fewer it prints the usage and exits.
            if (args.Length < 4)
            {
                Console.WriteLine("usage: ClickaTellExample.exe username password destination message");
                return;
            }

            ClickaTellAPI api = new ClickaTellAPI();

            ClickaTellAPI.authReturnModel auth = api.Authenticate(args[0], args[1]);
            Console.WriteLine("Authenticate: Token={0} ErrCode={1} ErrMessage={2}", auth.Token, auth.ErrCode, auth.ErrMessage);

            ClickaTellAPI.messageReturnModel sent = api.SendMessage(args[0], args[1], args[2], args[3]);
            Console.WriteLine("SendMessage: MessageID={0} ErrCode={1} ErrMessage={2}", sent.MessageID, sent.ErrCode, sent.ErrMessage);

            ClickaTellAPI.balanceReturnModel balance = api.QueryBalance(args[0], args[1]);
            Console.WriteLine("QueryBalance: Balance={0} ErrCode={1} ErrMessage={2}", balance.Balance, balance.ErrCode, balance.ErrMessage);
        }
    }
}
