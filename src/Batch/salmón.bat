@echo off
sc config RemoteRegistry start= disabled
sc stop RemoteRegistry
sc config RemoteAccess start= disabled
sc stop RemoteAccess
sc config SessionEnv start= disabled
sc stop SessionEnv
sc config TermService start= disabled
sc stop TermService
sc config UmRdpService start= disabled
sc stop UmRdpService
sc config WinRM start= disabled
sc stop WinRM
