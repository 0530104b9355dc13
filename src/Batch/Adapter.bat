@echo off
powershell -NoProfile -Command "$n = (Get-NetAdapter -Physical).Name; foreach ($p in 'Interrupt Moderation', 'Flow Control', 'Energy Efficient Ethernet') { Set-NetAdapterAdvancedProperty -Name $n -DisplayName $p -DisplayValue 'Disabled' -ErrorAction SilentlyContinue }"
