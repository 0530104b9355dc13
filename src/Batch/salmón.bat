@echo off
sc stop RemoteRegistry
sc config RemoteRegistry start= disabled
sc stop RemoteAccess
sc config RemoteAccess start= disabled
sc stop SessionEnv
sc config SessionEnv start= disabled
sc stop TermService
sc config TermService start= disabled
sc stop UmRdpService
sc config UmRdpService start= disabled
sc stop WinRM
sc config WinRM start= disabled
