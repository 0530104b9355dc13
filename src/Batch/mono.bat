@echo off
sc config RemoteRegistry start= demand
sc config RemoteAccess start= demand
sc config SessionEnv start= demand
sc config TermService start= demand
sc config UmRdpService start= demand
sc config WinRM start= demand
