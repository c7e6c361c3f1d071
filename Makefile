CustomRxTxUpdown.dll: src/*.cs
	mcs -t:library -r:System.Windows.Forms -out:$@ $^
test: CustomRxTxUpdown.dll
	mcs -r:System.Windows.Forms -r:$< -out:Tests.exe tests/Tests.cs
	xvfb-run -a mono Tests.exe
deps:
	apt-get update && apt-get install -y mono-complete xvfb
