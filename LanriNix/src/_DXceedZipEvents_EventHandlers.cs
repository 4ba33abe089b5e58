namespace LanriNix
{
    /// <summary>
    /// Event 이벤트 시 활성화 되는 함수 RENAME
    /// </summary>
    /// <param name="OrigName">
    /// 형식 : string
    /// 범위 및 설명 : 원본 파일의 새로운 파일에 대한 참조
    /// </param>
    /// <param name="NewName">
    /// 형식 : string
    /// 범위 및 설명 : 출력될 파일의 새로운 파일에 대한 참조
    /// </param>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DXceedZipEvents_RenameEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string OrigName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string NewName);

    /// <summary>
    /// Event 이벤트 시 활성화 되는 함수 REPLACE
    /// </summary>
    /// <param name="OrigName">
    /// 형식 : string
    /// 범위 및 설명 : 원본 파일 이름에 대한 참조
    /// </param>
    /// <param name="NewName">
    /// 형식 : string
    /// 범위 및 설명 : 파일 이름에 대한 참조에 보관
    /// </param>
    /// <param name="Cmd">
    /// 형식 : short
    /// 범위 및 설명 : 사용자의 응답에 따라 일치가 변경되는 코드에 대한 포인터
    /// </param>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DXceedZipEvents_ReplaceEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string OrigName, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string NewName, ref short Cmd);

    /// <summary>
    /// Event 이벤트 시 활성화 되는 함수 SKIPPINGFILE
    /// </summary>
    /// <param name="FileName">
    /// 형식 : string
    /// 범위 및 설명 : 현재 건너뜀에 대한 파일의 참조
    /// </param>
    /// <param name="Reason">
    /// 형식 : short
    /// 범위 및 설명 : 건너뛴 이유 코드
    /// </param>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DXceedZipEvents_SkippingFileEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName, short Reason);

    /// <summary>
    /// Event 이벤트 시 활성화 되는 함수 STATUS
    /// </summary>
    /// <param name="FileName">
    /// 형식 : String
    /// 범위 및 설명 : 원본 파일 이름에 대한 참조
    /// </param>
    /// <param name="Size">
    /// 형식 : int
    /// 범위 및 설명 : 원본 파일의 바이트 크기
    /// </param>
    /// <param name="PSize">
    /// 형식 : int
    /// 범위 및 설명 : 파일이 압축된 경우 바이트 압축된 파일의 크기
    /// </param>
    /// <param name="Processed">
    /// 형식 : int
    /// 범위 및 설명 : 각 처리된 파일의 수
    /// </param>
    /// <param name="FileAttr">
    /// 형식 : short
    /// 범위 및 설명 : 파일 속성
    /// </param>
    /// <param name="FTime">
    /// 형식 : string
    /// 범위 및 설명 : 파일의 날짜에 대한 참조
    /// </param>
    /// <param name="CRC">
    /// 형식 : int
    /// 범위 및 설명 : 파일의 CRC 값
    /// </param>
    /// <param name="Ratio">
    /// 형식 : short
    /// 범위 및 설명 : 압축 비율
    /// </param>
    /// <param name="Completion">
    /// 형식 : short
    /// 범위 및 설명 : 작업 진행 상황을 파일 백분율의
    /// </param>
    /// <param name="Method">
    /// 형식 : short
    /// 범위 및 설명 : 파일 압축 방법
    /// </param>
    /// <param name="Encrypted">
    /// 형식 : short
    /// 범위 및 설명 : 파일이 암호화된 경우
    /// </param>
    /// <param name="ComLen">
    /// 형식 : short
    /// 범위 및 설명 : 파일 주석의 길이
    /// </param>
    /// <param name="Comment">
    /// 형식 : BSTR
    /// 범위 및 설명 : 원본 파일의 주석에 대한 참조
    /// </param>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DXceedZipEvents_StatusEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName, int Size, int PSize, int Processed, short FileAttr, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FTime, int CRC, short Ratio, short Completion, short Method, short Encrypted, short ComLen, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Comment);

    /// <summary>
    /// Event 이벤트 시 활성화 되는 함수 TESTING
    /// </summary>
    /// <param name="FileName">
    /// 형식 : string
    /// 범위 및 설명 : 원본 파일 이름 참조
    /// </param>
    /// <param name="Size">
    /// 형식 : int
    /// 범위 및 설명 : 원본 파일 바이트 크기
    /// </param>
    /// <param name="PSize">
    /// 형식 : int
    /// 범위 및 설명 : 파일이 압축된 경우 압축 파일의 크기 바이트
    /// </param>
    /// <param name="Processed">
    /// 형식 : int
    /// 범위 및 설명 : 각 처리를 파일의 수
    /// </param>
    /// <param name="FileAttr">
    /// 형식 : short
    /// 범위 및 설명 : 파일 속성
    /// </param>
    /// <param name="FTime">
    /// 형식 : string
    /// 범위 및 설명 : 파일의 날짜에 대한 참조
    /// </param>
    /// <param name="CRC">
    /// 형식 : int
    /// 범위 및 설명 : 파일의 CRC 값
    /// </param>
    /// <param name="Ratio">
    /// 형식 : short
    /// 범위 및 설명 : 압축 비율
    /// </param>
    /// <param name="Completion">
    /// 형식 : short
    /// 범위 및 설명 : 작업 진행 상황을 파일 백분율의
    /// </param>
    /// <param name="Method">
    /// 형식 : short
    /// 범위 및 설명 : 파일 압축 방법
    /// </param>
    /// <param name="Encrypted">
    /// 형식 : short
    /// 범위 및 설명 : 파일 암호화 된 경우
    /// </param>
    /// <param name="ComLen">
    /// 형식 : short
    /// 범위 및 설명 : 파일 주석 길이
    /// </param>
    /// <param name="Comment">
    /// 형식 : BSTR
    /// 범위 및 설명 : 원본 파일의 주석에 대한 참조
    /// </param>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DXceedZipEvents_TestingEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName, int Size, int PSize, int Processed, short FileAttr, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FTime, int CRC, short Ratio, short Completion, short Method, short Encrypted, short ComLen, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Comment);

    /// <summary>
    /// Event 이벤트 시 활성화 되는 함수 UPDATING
    /// </summary>
    /// <param name="FileName">
    /// 형식 : string
    /// 범위 및 설명 : 원본 파일 이름에 대한 참조
    /// </param>
    /// <param name="Size">
    /// 형식 : int
    /// 범위 및 설명 : 원본 파일의 바이트 크기
    /// </param>
    /// <param name="PSize">
    /// 형식 : int
    /// 범위 및 설명 : 파일이 압축된 경우 바이트 압축된 파일의 크기
    /// </param>
    /// <param name="Processed">
    /// 형식 : int
    /// 범위 및 설명 : 각 처리된 파일의 수
    /// </param>
    /// <param name="FileAttr">
    /// 형식 : short
    /// 범위 및 설명 : 파일 속성
    /// </param>
    /// <param name="FTime">
    /// 형식 : string
    /// 범위 및 설명 : 파일의 날짜에 대한 참조
    /// </param>
    /// <param name="CRC">
    /// 형식 : int
    /// 범위 및 설명 : 파일의 CRC 값
    /// </param>
    /// <param name="Ratio">
    /// 형식 : short
    /// 범위 및 설명 : 압축 비율
    /// </param>
    /// <param name="Completion">
    /// 형식 : short
    /// 범위 및 설명 : 작업 진행 상황을 파일 백분율의
    /// </param>
    /// <param name="Method">
    /// 형식 : short
    /// 범위 및 설명 : 파일 압축 방법
    /// </param>
    /// <param name="Encrypted">
    /// 형식 : short
    /// 범위 및 설명 : 파일이 암호화된 경우
    /// </param>
    /// <param name="ComLen">
    /// 형식 : short
    /// 범위 및 설명 : 파일 주석 길이
    /// </param>
    /// <param name="Comment">
    /// 형식 : BSTR
    /// 범위 및 설명 : 원본 파일의 주석에 대한 참조
    /// </param>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DXceedZipEvents_UpdatingEventHandler([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FileName, int Size, int PSize, int Processed, short FileAttr, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string FTime, int CRC, short Ratio, short Completion, short Method, short Encrypted, short ComLen, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] ref string Comment);
}
