using System;
using System.Collections;
using System.IO;

namespace demo20
{
	//이 예제는 FileInfo 에 대한 객체 IComparer 를 구현함으로써 FileInfo List를 정렬할 수 있게 한다.
	public class SortFile : IComparer
	{
		private SortOption sortOption;	//정렬 옵션
		private OrderOption orderOption;	//순서 옵션
		public SortFile(SortOption so)	//순방향과 함께 클래스 생성자
		{
			sortOption = so;	//정렬 조건
			orderOption = OrderOption.UP;	//순방향 설정
		}

		public SortFile(SortOption so, OrderOption oo)	//클래스 생성자
		{
			sortOption = so;
			orderOption = oo;	//두가지 조건을 통해 원하는대로 정렬
		}

		/// <summary>
		/// Arguments that are not FileInfo fail the cast and compare as equal (0), as does an
		/// unlisted sortOption.
		/// </summary>
		int IComparer.Compare(Object a, Object b)	//두 객체를 비교
		{
			try
			{
				FileInfo f1 = (FileInfo)a;	//FileInfo 타입으로 형변환
				FileInfo f2 = (FileInfo)b;	//FileInfo 타입으로 형변환
				switch (sortOption)		//두개의 객체 중 어떤 기준으로 정렬 할 것인지 판단
				{
					case SortOption.FileName:
						// The sign of (int)orderOption sets the direction. Names compare
						// case-insensitively.
						return ((int)orderOption) * String.Compare(f1.Name, f2.Name, true);
					case SortOption.Extension:
						return ((int)orderOption) * String.Compare(Path.GetExtension(f1.Name), Path.GetExtension(f2.Name), true);
					case SortOption.CreationTime:
						return ((int)orderOption) * DateTime.Compare(f1.CreationTime, f2.CreationTime);

				}
			}
			catch
			{
			}
			return 0;
		}
	}
}
