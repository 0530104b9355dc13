@echo off
sc config InstallService start= demand
sc config LicenseManager start= demand
sc config WalletService start= demand
sc config PushToInstall start= demand
