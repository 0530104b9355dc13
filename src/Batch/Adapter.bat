@echo off
powershell -NoProfile -Command "Get-NetAdapter -Physical | Get-NetAdapterAdvancedProperty | Where-Object { $_.DisplayName -in 'Interrupt Moderation', 'Flow Control', 'Energy Efficient Ethernet' } | Set-NetAdapterAdvancedProperty -DisplayValue 'Disabled'"
