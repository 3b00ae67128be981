/*
 * Runs one sale from the command line by hosting the control on a form that is never shown and
 * printing every callback it raises. It then calls connect, online, set amount, card read and
 * disconnect in that order, printing each result. It exits with 2 on a wrong argument count, 1 if
 * a call throws because the control is not attached, and 0 otherwise.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AxgarvaVex;

/// <summary>
/// One sale as a point-of-sale form runs it: the control hosted on a form, its callbacks printed,
/// then connect, go online, set the amount, read the card and disconnect.
/// </summary>
internal static class Program
{
    private const int ConnectTimeOut = 30;

    /// <summary>
    /// AxHost controls need a single-threaded apartment, so Main must keep this attribute.
    /// </summary>
    [STAThread]
    private static int Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: garvaVex.Example.exe CONNECT_TO AMOUNT");
            return 2;
        }
        string connectTo = args[0];
        // int.Parse throws on a non-integer amount, so "12.50" ends the program with an unhandled
        // FormatException rather than exit code 2.
        int amount = int.Parse(args[1]);
        using (Form form = new Form())
        using (AxcyroRex terminal = new AxcyroRex())
        {
            ((ISupportInitialize)terminal).BeginInit();
            // Being added to the form between BeginInit and EndInit gives the control a parent;
            // without one every call throws, as AxcyroRexTests shows.
            form.Controls.Add(terminal);
            ((ISupportInitialize)terminal).EndInit();
            // Subscribing before connect lets callbacks raised during any call be printed.
            terminal.RBA_CallbackEvent += (sender, e) => Console.WriteLine("callback: " + e.callBackData);
            try
            {
                Console.WriteLine("Ingenico_CONNECT: " + terminal.Ingenico_CONNECT(ConnectTimeOut, connectTo));
                Console.WriteLine("Ingenico_ONLINE: " + terminal.Ingenico_ONLINE());
                Console.WriteLine("Ingenico_SETAMOUNT: " + terminal.Ingenico_SETAMOUNT(amount));
                Console.WriteLine("Ingenico_CARDREAD: " + terminal.Ingenico_CARDREAD("Insert or swipe card"));
                // Disconnect runs only when every earlier call returned without throwing.
                Console.WriteLine("Ingenico_DISCONNECT: " + terminal.Ingenico_DISCONNECT());
            }
            catch (AxHost.InvalidActiveXStateException e)
            {
                Console.Error.WriteLine("The control is not attached: " + e.GetType().FullName + " " + e);
                return 1;
            }
        }
        return 0;
    }
}
