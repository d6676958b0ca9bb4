/*
 * Holds the program's shared lists as static fields and pairs each list change with a write to
 * storage through TxtReadWrite. ListInitialize must run first: it loads groups and machines,
 * resets each machine's runtime fields, and creates one LongSSHStream and one pingTest per
 * machine. machineList, sshList and pingList are kept parallel: position n in each refers to the
 * same machine, and each stream's and ping tester's Index equals that position. Adding and
 * removing a machine change all three lists together inside a lock on sshList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;
namespace RouteManager
{
    class ListOperation
    {
        
        public static List<GroupDataStruct> groupList = new List<GroupDataStruct>();
        /// <summary>
        /// Other code reaches a machine by its position here. FormUserList, for example, takes that
        /// index and locks the entry it finds there.
        /// </summary>
        public static List<MachineDataStruct> machineList = new List<MachineDataStruct>();
        public static List<LongSSHStream> sshList = new List<LongSSHStream>();
        public static List<pingTest> pingList = new List<pingTest>();
        public static List<SsidDataStruct> ssidList = new List<SsidDataStruct>();
        public static void ListInitialize()
        {
            /*****取得组织列表**************************************/
            TxtReadWrite.GetGroupList();
            foreach (GroupDataStruct group in groupList)
            {
                Console.WriteLine("groupName=" + group.GroupName);
            }
            /*****取得设备列表**************************************/
            TxtReadWrite.GetMachineList();
            foreach (MachineDataStruct machine in machineList)
            {
                // Address, traffic and connection state are reset to empty or false after loading,
                // replacing whatever was read.
                machine.MacAddr = "";
                machine.TxStream = "";
                machine.RxStream = "";
                machine.Connected = false;
                
                
                Console.WriteLine("MachineName=" + machine.MachineName);
                Console.WriteLine("Location=" + machine.Location);
                Console.WriteLine("IpAddr=" + machine.IpAddr);                
                
                 
            }
            /*****创建所有长ssh链接**************************************/
            {
                int i = 0;
                foreach (MachineDataStruct machine in machineList)
                {
                    LongSSHStream ssh = new LongSSHStream(machine.IpAddr, machine.Password);
                    // The stream and the ping tester get the same i as the machine's position in
                    // machineList.
                    ssh.Index = i;
                    sshList.Add(ssh);
                    pingTest pingtest = new pingTest(i);
                    pingList.Add(pingtest);
                    i++;
                }
                Console.WriteLine("ListOperation.sshList=" + sshList.Count.ToString());
                Console.WriteLine("ListOperation.machineList=" + machineList.Count.ToString());
            }
        }

        public static void AddGroupAndStore(GroupDataStruct group)
        {
            groupList.Add(group);
            TxtReadWrite.WriteGroupList();
        }

        public static void AddSsidAndStore(SsidDataStruct ssidname)
        {
            ssidList.Add(ssidname);
            TxtReadWrite.WriteSsidList();
        }
        public static void AddMachineAndStore(MachineDataStruct machine)
        {
            // A new machine starts with the same cleared runtime fields that ListInitialize gives
            // loaded machines.
            machine.MacAddr = "";
            machine.TxStream = "";
            machine.RxStream = "";
            machine.Connected = false;
            machineList.Add(machine);
            TxtReadWrite.WriteMachineList();

            // FormSystem's watchdog walks sshList and pingList under this lock.
            lock (sshList)
            {
                LongSSHStream ssh = new LongSSHStream(machine.IpAddr, machine.Password);
                // The machine was just appended, so its position is Count - 1. With 3 machines
                // before the add, the new stream and ping tester get Index 3.
                ssh.Index = machineList.Count() - 1;
                sshList.Add(ssh);

                pingTest pingtest = new pingTest(machineList.Count() - 1);
                pingList.Add(pingtest);
            }

            Console.WriteLine("ListOperation.sshList=" + sshList.Count.ToString());
            Console.WriteLine("ListOperation.machineList=" + machineList.Count.ToString());
        }

        public static void RemoveGroupAndStore(int index)
        {
            // Machines in the removed group are moved to the group name "NULL". The machine list
            // is written before RemoveAt, while index still names the removed group, because each
            // iteration reads groupList.ElementAt(index).
            foreach (MachineDataStruct machine in machineList)
            {
                if (machine.Group == groupList.ElementAt(index).GroupName)
                {
                    machine.Group = "NULL";
                }
            }
            TxtReadWrite.WriteMachineList();
            groupList.RemoveAt(index);
            TxtReadWrite.WriteGroupList();
        }

        /// <summary>
        /// Removes the entry at index and appends the caller's placeholder at the end, so the list
        /// keeps its length while later entries shift down by one.
        /// </summary>
        public static void RemoveSsidAndStore(int index, SsidDataStruct null_ssidname)
        {
            ssidList.RemoveAt(index);
            ssidList.Add(null_ssidname);
            TxtReadWrite.WriteSsidList();
        }
        public static void RemoveMachineAndStore(int index)
        {
            lock (sshList)
            {
                // All three lists lose the same index inside the lock, which keeps them aligned.
                // The stream and the ping tester are closed before they leave their lists.
                machineList.RemoveAt(index);
                TxtReadWrite.WriteMachineList();

                sshList.ElementAt(index).Close();
                sshList.RemoveAt(index);

                pingList.ElementAt(index).Close();
                pingList.RemoveAt(index);
            
                {
                    // Entries after the removed one shift down, so every Index is rewritten to its
                    // new position. Removing index 1 of 4 turns Index 2 and 3 into 1 and 2.
                    int i = 0;
                    foreach (LongSSHStream ssh in sshList)
                    {
                        ssh.Index = i;
                        i++;
                    }

                    int j = 0;
                    foreach (pingTest pingtest in pingList)
                    {
                        pingtest.Index = j;
                        j++;
                    }
                    Console.WriteLine("ListOperation.sshList=" + sshList.Count.ToString());
                    Console.WriteLine("ListOperation.machineList=" + machineList.Count.ToString());
                }
            }
        }

        
        
        /// <summary>
        /// Close is called on every stream, but sshList itself is left unchanged, and this runs
        /// without the sshList lock.
        /// </summary>
        public static void ClearSSHThread()
        {
            foreach (LongSSHStream ssh in sshList)
            {
                ssh.Close();
            }
        }

        /// <summary>
        /// Close is called on every ping tester, while pingList keeps its entries.
        /// </summary>
        public static void ClearPingThread()
        {
            foreach (pingTest pingtest in pingList)
            {
                pingtest.Close();
            }          
        }


    }
}
