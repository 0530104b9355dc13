@echo off
powercfg -duplicatescheme e9a42b02-d5df-448d-aa00-03f14749eb61 7bdccaf9-398d-4c9b-a8ea-c0d3bb8f1c72
powercfg -setactive 7bdccaf9-398d-4c9b-a8ea-c0d3bb8f1c72
